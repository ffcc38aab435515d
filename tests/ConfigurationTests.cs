using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 温湿度测试.Tests
{
    /// <summary>
    /// The tests share the static serialPort1 and one UI thread, which is why the assembly
    /// attribute turns off parallel runs.
    /// </summary>
    public class ConfigurationTests
    {
        //A port that can't be opened is said; the typed port opens and 参数设置 shows the dialog.
        [Fact]
        public void StartOpensThePortAndTheDialog()
        {
            using (Rig rig = new Rig())
            {
                // socat never made a port with this name, so opening it fails and the message box
                // appears.
                rig.OpenPort(rig.Port + "-none");
                Assert.StartsWith("串口打开失败！", rig.TakeMessage());
                Assert.False(FormMain.serialPort1.IsOpen);

                rig.OpenDialog();
                Assert.Equal(rig.Port, FormMain.serialPort1.PortName);
                Assert.Equal("温湿度参数设置", Rig.On(rig.Dlg, () => rig.Dlg.Text));
            }
        }

        //Model, address, baud, limits and corrections come from the device's registers.
        [Fact]
        public void ReadFillsTheDialog()
        {
            using (Rig rig = new Rig(addr: 7))
            {
                ushort[] r = rig.Dev.Regs;
                // Register 10 holds -30 in two's complement. The read expects 420 to show as 42,
                // 50 as 5, 800 as 80, 200 as 20, 20 as 2, and -30 as -3.
                r[1] = 5; r[3] = 420; r[4] = 50; r[5] = 800; r[6] = 200; r[10] = unchecked((ushort)-30); r[11] = 20;
                rig.OpenDialog();
                rig.ReadConf(7);
                Form d = rig.Dlg;
                // Trimmed because the device pads the model with spaces to 15 characters.
                Assert.Equal("TH-902", Rig.On(d, () => Rig.Get<Label>(d, "labDevType").Text).Trim());
                Assert.Equal(7, Rig.On(d, () => Rig.Get<NumericUpDown>(d, "nuDn_ChangeAddr").Value));
                Assert.Equal(5, Rig.On(d, () => Rig.Get<ComboBox>(d, "cB_ChangeBaud").SelectedIndex));
                Assert.Equal(new decimal[] { 42, 5, -3, 80, 20, 2 }, Rig.On(d, () => new[] { "TemH", "TemL", "TemX", "HumH", "HumL", "HumX" }
                    .Select(n => Rig.Get<NumericUpDown>(d, "nuDn_" + n).Value).ToArray()));
                Assert.True(Rig.On(d, () => Rig.Get<Button>(d, "btn_setAddr").Enabled));
            }
        }

        //Sets a value in the dialog, clicks its 设置 and expects 设置成功！ and the register's new value.
        static void SetAndCheck(Rig rig, string box, decimal value, string button, int reg, ushort expected)
        {
            Rig.Set(rig.Dlg, box, value);
            Rig.Click(rig.Dlg, button);
            Assert.Equal("设置成功！", rig.TakeMessage());
            Assert.Equal(expected, rig.Dev.Regs[reg]);
        }

        //Baud index and address reach registers 1 and 0; the device then answers at the new address.
        [Fact]
        public void CommunicationParametersAreWritten()
        {
            using (Rig rig = new Rig())
            {
                rig.OpenDialog();
                rig.ReadConf();
                // A ComboBox, so it is set through Invoke directly rather than with Rig.Set, which
                // takes only a NumericUpDown.
                rig.Dlg.Invoke(new System.Action(() => Rig.Get<ComboBox>(rig.Dlg, "cB_ChangeBaud").SelectedIndex = 6));
                Rig.Click(rig.Dlg, "btn_setBaud");
                Assert.Equal("设置成功！", rig.TakeMessage());
                Assert.Equal(6, rig.Dev.Regs[1]);
                // The device stub keeps its port at 9600 whatever register 1 holds, so the dialog
                // still reaches it after the baud write.
                SetAndCheck(rig, "nuDn_ChangeAddr", 9, "btn_setAddr", 0, 9);

                rig.ReadConf(9);
                // A register 3 of 500 is still in place, and it reads back as 50 from address 9.
                Assert.True(Rig.WaitFor(() => Rig.On(rig.Dlg, () => Rig.Get<NumericUpDown>(rig.Dlg, "nuDn_TemH").Value) == 50));
            }
        }

        //Temperature upper, lower and a negative correction, as x10 values.
        [Fact]
        public void TemperatureParametersAreWritten()
        {
            using (Rig rig = new Rig())
            {
                rig.OpenDialog();
                rig.ReadConf();
                SetAndCheck(rig, "nuDn_TemH", 42, "btn_setTemH", 3, 420);
                SetAndCheck(rig, "nuDn_TemL", 5, "btn_setTemL", 4, 50);
                // -3 goes out as -30, which is 0xFFE2 as a ushort.
                SetAndCheck(rig, "nuDn_TemX", -3, "btn_setTemX", 10, unchecked((ushort)-30));
            }
        }

        //Humidity upper, lower and correction, as x10 values.
        [Fact]
        public void HumidityParametersAreWritten()
        {
            using (Rig rig = new Rig())
            {
                rig.OpenDialog();
                rig.ReadConf();
                SetAndCheck(rig, "nuDn_HumH", 80, "btn_setHumH", 5, 800);
                SetAndCheck(rig, "nuDn_HumL", 20, "btn_setHumL", 6, 200);
                SetAndCheck(rig, "nuDn_HumX", 4, "btn_setHumX", 11, 40);
            }
        }
    }
}
