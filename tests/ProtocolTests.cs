/*
 * Checks the CRC against one fixed frame. Through Rig, it also checks how the parameter dialog
 * handles a TH-902P model, a device that never answers, and a write echo that differs from the
 * request.
 */
using System.Windows.Forms;
using Xunit;

namespace 温湿度测试.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void Crc16OfAKnownFrame()
        {
            // The frame is a read of 10 registers from address 1. On the line its CRC goes out as
            // C5 CD.
            Assert.Equal(0xCDC5, FormMain.CountCRC16(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A }, 6));
        }

        [Fact]
        public void Th902pCannotChangeItsAddress()
        {
            using (Rig rig = new Rig(model: "TH-902P"))
            {
                rig.OpenDialog();
                rig.ReadConf();
                Assert.False(Rig.On(rig.Dlg, () => Rig.Get<NumericUpDown>(rig.Dlg, "nuDn_ChangeAddr").Enabled));
                Assert.False(Rig.On(rig.Dlg, () => Rig.Get<Button>(rig.Dlg, "btn_setAddr").Enabled));
            }
        }

        //Nothing answers at the address: 响应超时..., the group stays disabled, and the dialog asks again.
        [Fact]
        public void NoAnswerTimesOutAndAsksAgain()
        {
            using (Rig rig = new Rig())
            {
                rig.OpenDialog();
                Rig.Set(rig.Dlg, "nuDn_DevAddr", 5);
                Rig.Click(rig.Dlg, "btn_ReadDevConf");
                Assert.True(Rig.WaitFor(() => rig.Status() == "响应超时..."));
                Assert.False(Rig.On(rig.Dlg, () => Rig.Get<GroupBox>(rig.Dlg, "gB2").Enabled));

                rig.Dev.Regs[0] = 5;
                Assert.True(Rig.WaitFor(() => Rig.On(rig.Dlg, () => Rig.Get<GroupBox>(rig.Dlg, "gB2").Enabled)));
            }
        }

        //An echo with another value than the one sent: 设置失败！ (the test answers in the device's place).
        [Fact]
        public void DifferentEchoFails()
        {
            // No thread runs Dev.Run here. The test reads each request itself and uses Dev.Answer
            // only to build replies.
            using (Rig rig = new Rig(device: false))
            {
                rig.OpenDialog();
                Rig.Click(rig.Dlg, "btn_ReadDevConf");
                //as the device until the configuration is read (the dialog may ask again)
                Assert.True(Rig.WaitFor(() =>
                {
                    // After a 0.3 s timeout Request may hand back a short, zero-padded frame.
                    // Answer rejects it by address or CRC, so nothing is replied.
                    byte[] answer = rig.Dev.Answer(rig.Request(), 8);
                    if (answer != null) rig.Reply(answer);
                    return Rig.On(rig.Dlg, () => Rig.Get<GroupBox>(rig.Dlg, "gB2").Enabled);
                }));

                Rig.Click(rig.Dlg, "btn_setTemH");
                byte[] echo = null;
                // Skips any repeated read requests until the write (function 0x06) arrives.
                Assert.True(Rig.WaitFor(() => (echo = rig.Request())[1] == 0x06));
                // Bumps the low byte of the written value, then recomputes the CRC so that only
                // the value mismatch can fail the check.
                echo[5]++;
                ushort crc = FormMain.CountCRC16(echo, 6);
                echo[6] = (byte)(crc % 256);
                echo[7] = (byte)(crc / 256);
                rig.Reply(echo);
                Assert.Equal("设置失败！", rig.TakeMessage());
            }
        }
    }
}
