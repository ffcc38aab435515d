using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using THDevice;
using Xunit;

namespace 温湿度测试.Tests
{
    // One run of the program: a FormMain shown on the UI thread, joined by a socat pair to the
    // THDevice stand-in (or, with device: false, to the test itself). The test drives the forms
    // as a user would, through their buttons, with BeginInvoke/Invoke from its own thread.
    public sealed class Rig : IDisposable
    {
        static int count;
        public readonly string Port, DevicePort;
        public readonly Device Dev;
        public FormMain Main;
        public FormSetPara Dlg;
        readonly Process socat;
        readonly SerialPort devPort;
        /// <summary>
        /// One UI thread is shared by every Rig in the run.
        /// </summary>
        static readonly Control ui = StartUi();

        public Rig(byte addr = 1, string model = "TH-902", bool device = true)
        {
            // The process id and a counter keep the port links of different runs and rigs apart.
            string name = "/tmp/thtest" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref count);
            Port = name + "A";
            DevicePort = name + "B";
            // Two linked ptys. raw and echo=0 pass bytes unchanged and send nothing back to the
            // writer.
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + DevicePort);
            // socat creates the links after it starts, so the test waits for them.
            Assert.True(WaitFor(() => File.Exists(Port) && File.Exists(DevicePort)), "socat made no pair");
            // The timeout bounds Request when no device answers.
            devPort = new SerialPort(DevicePort, 9600) { ReadTimeout = 300 };
            devPort.Open();
            Dev = new Device(addr, model);
            if (device)
            {
                // Closing devPort in Dispose makes Run throw; the catch lets that end the thread
                // quietly.
                new Thread(() => { try { Dev.Run(devPort); } catch (Exception) { } }) { IsBackground = true }.Start();
            }
            Main = On(ui, () => { FormMain f = new FormMain(); f.Show(); return f; });
        }

        //One UI thread with a message loop for all the runs: FormMain is shown on it, its dialog runs modal on it.
        static Control StartUi()
        {
            Control.CheckForIllegalCrossThreadCalls = true;     //a control touched from another thread throws, as under a debugger
            Control c = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            // Reading Handle creates it, and Invoke on c needs a handle before ready is set.
            Thread t = new Thread(() => { c = new Control(); IntPtr h = c.Handle; ready.Set(); Application.Run(); });
            t.IsBackground = true;
            // WinForms needs an STA thread.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            return c;
        }

        public static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            for (Stopwatch sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < ms; Thread.Sleep(20))
            {
                try
                {
                    if (done()) return true;
                }
                catch (InvalidOperationException) { }   //OpenForms changed while read
            }
            return false;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            // Single throws if the name is missing or appears twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static TR On<TR>(Control c, Func<TR> f)
        {
            return (TR)c.Invoke(f);
        }

        public static void Set(Form form, string name, decimal value)
        {
            NumericUpDown n = Get<NumericUpDown>(form, name);
            form.Invoke(new Action(() => n.Value = value));
        }

        //The click does not wait for what it starts: a modal window may follow.
        public static void Click(Form form, string name)
        {
            // PerformClick may open a modal window that runs until closed; Invoke would wait for
            // it.
            form.BeginInvoke(new Action(Get<Button>(form, name).PerformClick));
        }

        static List<Form> OpenForms()
        {
            return Application.OpenForms.Cast<Form>().ToList();
        }

        public void OpenPort(string port)
        {
            Main.Invoke(new Action(() => Get<ComboBox>(Main, "cB_PortName").Text = port));
            Click(Main, "btn_OpenPort");
        }

        //打开串口, then 参数设置
        public void OpenDialog()
        {
            OpenPort(Port);
            Assert.True(WaitFor(() => FormMain.serialPort1.IsOpen), "port not opened");
            Click(Main, "btn_SetPara");
            // Dlg is assigned inside the poll.
            Assert.True(WaitFor(() => (Dlg = OpenForms().OfType<FormSetPara>().FirstOrDefault()) != null && Dlg.Visible), "no dialog");
        }

        //选择地址 + 读取配置, until the 参数设置 group is enabled
        public void ReadConf(byte addr = 1)
        {
            Set(Dlg, "nuDn_DevAddr", addr);
            Click(Dlg, "btn_ReadDevConf");
            Assert.True(WaitFor(() => On(Dlg, () => Get<GroupBox>(Dlg, "gB2").Enabled)), "configuration not read");
        }

        public string Status()
        {
            return On(Dlg, () => Get<ToolStrip>(Dlg, "toolStripL").Items["tSpL"].Text);
        }

        //The text of the message box that is open; it is closed once read.
        public string TakeMessage()
        {
            Form box = null;
            Assert.True(WaitFor(() => (box = OpenForms().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null), "no message");
            // The text is read by reflection from a non-public field of the box form.
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            // Pressing its first button closes the box.
            box.Invoke(new Action(box.Controls.OfType<Button>().First().PerformClick));
            Assert.True(WaitFor(() => !OpenForms().Contains(box)), "message not closed");
            return text;
        }

        //With device: false, the test stands in the device's place on the line.
        //The next 8 bytes the program sends; fewer when nothing more comes within 0.3 s.
        public byte[] Request()
        {
            byte[] buf = new byte[8];
            try
            {
                // Read can return fewer bytes than asked for. A TimeoutException leaves the rest
                // of buf zero.
                for (int n = 0; n < 8; )
                {
                    n += devPort.Read(buf, n, 8 - n);
                }
            }
            catch (TimeoutException) { }
            return buf;
        }

        public void Reply(byte[] frame)
        {
            devPort.Write(frame, 0, frame.Length);
        }

        public void Dispose()
        {
            try
            {
                // The dialog closes first, because Main's Close is not processed while the modal
                // dialog is running.
                if (Dlg != null && Dlg.IsHandleCreated) Dlg.Invoke(new Action(Dlg.Close));
                Main.Invoke(new Action(Main.Close));
            }
            finally
            {
                // Runs even if closing a form throws. serialPort1 is static, so the next Rig
                // starts with it closed.
                FormMain.serialPort1.Close();
                devPort.Close();
                socat.Kill();
                File.Delete(Port);
                File.Delete(DevicePort);
            }
        }
    }
}
