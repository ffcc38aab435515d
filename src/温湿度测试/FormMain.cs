/*
 * Opens the serial port picked on the form and lets the parameter dialog talk to the device over
 * it. The port is one static SerialPort, so the dialog, the static CountCRC16 and SendCmd helpers,
 * and the tests all share it. The port stays open across dialogs until the same button closes it.
 * A 10 ms timer polls the port and passes incoming bytes to the FormSetPara that is open.
 * formSetPara is non-null only while that dialog is shown modally, so data goes nowhere at other
 * times.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace 温湿度测试
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
            cB_PortName.Items.AddRange(SerialPort.GetPortNames());
            if (cB_PortName.Items.Count > 0)
            {
                cB_PortName.SelectedIndex = 0;
            }
            cB_Baud.SelectedIndex = 3;  //默认9600
        }

        /// <summary>
        /// Static so every FormSetPara, and the static SendCmd, write to the same port this form
        /// opened.
        /// </summary>
        public static SerialPort serialPort1 = new SerialPort();
        private FormSetPara formSetPara = null;    //打开着的参数设置窗口

        //Modbus RTU的CRC16校验：初值0xFFFF，多项式0xA001
        public static ushort CountCRC16(byte[] buf, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x0001) != 0)
                    {
                        crc = (ushort)((crc >> 1) ^ 0xA001);
                    }
                    else
                    {
                        crc = (ushort)(crc >> 1);
                    }
                }
            }
            // Callers store the result low byte first: for 01 03 00 00 00 0A it is 0xCDC5, so the
            // frame ends C5 CD.
            return crc;
        }

        //发送指令，串口没打开就不发
        public static void SendCmd(byte[] buf, int len)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Write(buf, 0, len);
            }
        }

        private void btn_OpenPort_Click(object sender, EventArgs e)
        {
            // The same button both opens and closes the port, so its text is the only sign of
            // which state it is in.
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
                btn_OpenPort.Text = "打开串口";
                return;
            }
            try
            {
                serialPort1.PortName = cB_PortName.Text;
                // cB_Baud is a DropDownList, so its text is always one of the listed rates. A bad
                // or empty port name makes a setter or Open throw, and the catch shows the
                // message. The port then stays closed and the button keeps its text.
                serialPort1.BaudRate = System.Convert.ToInt32(cB_Baud.Text);
                serialPort1.Open();
                btn_OpenPort.Text = "关闭串口";
            }
            catch (Exception ex)
            {
                MessageBox.Show("串口打开失败！" + ex.Message);
            }
        }

        private void btn_SetPara_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks here while the timer still ticks on this thread. Clearing the
            // field afterwards stops the forwarding.
            formSetPara = new FormSetPara();
            formSetPara.ShowDialog();
            formSetPara = null;
        }

        //Mono下串口不触发DataReceived事件，所以定时查询串口，把收到的数据交给参数设置窗口
        private void tmr_Tick(object sender, EventArgs e)
        {
            // Tick runs on the UI thread, so the dialog's handler does too and may touch its
            // controls directly. Its EventArgs is null.
            if (formSetPara != null && serialPort1.IsOpen && serialPort1.BytesToRead > 0)
            {
                formSetPara.serialPort1_DataReceived(serialPort1, null);
            }
        }
    }
}
