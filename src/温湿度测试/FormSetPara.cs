/*
 * Reads and writes a temperature and humidity device's settings over the serial port owned by
 * FormMain, using Modbus RTU-style 8-byte frames with a CRC16. A background thread calls
 * ReadDevConf, RecvProcess and CmdTimeOutShow on the UI thread about every 10 ms, while the 10 ms
 * timer turns silence on the line into "frame complete" and counts toward a response timeout.
 * Clicking "read" runs two steps: the model string first, then the configuration registers. Only
 * after that are the setting groups enabled. Each "set" button writes one register and checks the
 * device's echo against SetValue.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace 温湿度测试
{
    public partial class FormSetPara : Form
    {
        public FormSetPara()
        {
            InitializeComponent();
        }

        private void FormSetPara_Load(object sender, EventArgs e)
        {
            // The settings group stays disabled until RecvDevConfReg has filled it from a
            // successful read.
            gB2.Enabled = false;
            tmr.Enabled = true ;
            // The loop runs on a background thread but calls Invoke, so every handler it reaches
            // runs on the UI thread and can touch controls.
            MainSetTh = new System.Threading.Thread(MainSetFun);
            MainSetTh.IsBackground = true;
            MainSetTh.Start();
        }
        public System.Threading.Thread MainSetTh = null;
        private const int MAX_RESP_TIME = 50;   //假如约0.5s没收到回复就认为通讯失败
        /// <summary>
        /// Set from nuDn_DevAddr on each read step; write commands and reply address checks use it,
        /// so writes go to the last address read (1 at start).
        /// </summary>
        byte DevAddr = 1;
        int Tmr_SerRecvCnt = 0;
        public bool Flag_RecvFinish = false;
        bool Flag_ReadDevConf = false;  //读取配置标志
        byte CmdStep = 0;       //读取配置时的通讯顺序标志
        bool Flag_CmdSend = false; //命令发送后要等待设备响应，这是发送标志
        int TmrRespCnt = 0;

        /// <summary>
        /// Shared between serialPort1_DataReceived, which appends at RecvBufSize, and RecvProcess,
        /// which replaces it after each frame.
        /// </summary>
        private static byte[] RecvBuf = new byte[1024];
        private static int RecvBufSize = 0;

        private void MainSetFun()
        {
            while (true) 
            {
                this.Invoke(new MethodInvoker(ReadDevConf));  //读取设备配置
                this.Invoke(new MethodInvoker(RecvProcess));
                this.Invoke(new MethodInvoker(CmdTimeOutShow));
                System.Threading.Thread.Sleep(10);
            }
        }
        //发送读配置指令
        private void SendReadConfRegCmd(byte Addr, byte Code, int RegAddr, int Len)
        {
            // Frame layout: address, function code, register high and low, count high and low,
            // then CRC low byte and CRC high byte. For example, RegAddr 12288 gives bytes 48 and
            // 0, and Len 15 gives 0 and 15.
            byte[] SendBuf = new byte[8];
            SendBuf[0] = Addr;
            SendBuf[1] = Code;
            SendBuf[2] = (byte)(RegAddr / 256);
            SendBuf[3] = (byte)(RegAddr % 256);
            SendBuf[4] = (byte)(Len / 256);
            SendBuf[5] = (byte)(Len % 256);
            int crc = FormMain.CountCRC16(SendBuf, 6);
            SendBuf[6] = (byte)(crc % 256);
            SendBuf[7] = (byte)(crc / 256);
            Flag_CmdSend = true;    //发送标志
            TmrRespCnt = 0;

            FormMain.SendCmd(SendBuf, 8);
        }
        /// <summary>
        /// The last value written; RecvWriteConfReg compares the device's echo with it.
        /// </summary>
        private ushort SetValue = 1;
        //发送写指令
        private void SendWriteConfRegCmd(byte Addr, byte Code, int RegAddr, ushort Value)
        {
            // Same layout as the read frame, but bytes 4 and 5 carry the value. For example, -50
            // cast to ushort is 65486, which gives 255 and 206.
            byte[] SendBuf = new byte[8];
            SendBuf[0] = Addr;
            SendBuf[1] = Code;
            SendBuf[2] = (byte)(RegAddr / 256);
            SendBuf[3] = (byte)(RegAddr % 256);
            SendBuf[4] = (byte)(Value / 256);
            SendBuf[5] = (byte)(Value % 256);
            int crc = FormMain.CountCRC16(SendBuf, 6);
            SendBuf[6] = (byte)(crc % 256);
            SendBuf[7] = (byte)(crc / 256);
            Flag_CmdSend = true;    //发送标志
            TmrRespCnt = 0;

            FormMain.SendCmd(SendBuf, 8);
        }

        private void CmdTimeOutShow()
        {
            // The timeout leaves CmdStep unchanged, so if a read is still in progress the same
            // step is sent again on the next loop pass.
            if (TmrRespCnt > MAX_RESP_TIME)
            {
                TmrRespCnt = 0;
                Flag_CmdSend = false;

                //通讯超时处理
                this.tSpL.Text = "响应超时...";
                System.Threading.Thread.Sleep(10);
            }
        }

        private void ReadDevConf()
        {
            // Flag_CmdSend keeps another step from being sent until a reply is handled or the
            // timeout clears the flag.
            if (Flag_ReadDevConf && !Flag_CmdSend)
            {
                DevAddr = System.Convert.ToByte(this.nuDn_DevAddr.Value);
                switch (CmdStep)
                {
                    case 0:
                        this.SendReadConfRegCmd(DevAddr, 0x01, 12288, 15);
                        break;
                    case 1:
                        this.SendReadConfRegCmd(DevAddr, 0x03, 0, 13);
                        break;
                    default:
                        break;
                }
            }
        }

        private void RecvDevTypeReg(byte[] recv, int len)
        {
            // The model text is taken from the 15 bytes after the three-byte reply header and
            // decoded with the system default encoding.
            byte[] DevType = new byte[15];
            for (int i = 0; i < 15; i++)
            {
                DevType[i] = recv[3 + i];
            }
            labDevType.Text = Encoding.Default.GetString(DevType);
            tSpL.Text = "就绪";
            // Devices whose model text contains "TH-902P" cannot have their address changed from
            // this form.
            if (labDevType.Text.IndexOf("TH-902P") > -1)
            {
                nuDn_ChangeAddr.Enabled = false;
                btn_setAddr.Enabled = false;
            }
            else
            {
                nuDn_ChangeAddr.Enabled = true;
                btn_setAddr.Enabled = true;
            }

            Flag_CmdSend = false;
            System.Threading.Thread.Sleep(20);
            // This moves the read sequence to the configuration read, which ReadDevConf sends on a
            // later pass.
            CmdStep = 1;
        }

        private void RecvDevConfReg(byte[] recv, int len)
        {
            // Data starts at byte 3, and register n sits in bytes 3+2n and 4+2n. Byte 4 is the low
            // byte of register 0, the address, and byte 6 is the low byte of register 1, the baud
            // index of the eight list entries.
            nuDn_ChangeAddr.Value = recv[4 + 0];
            if (recv[6] >= 0 && recv[6] <= 7)
            {
                cB_ChangeBaud.SelectedIndex = recv[6];
            }

            // Registers 3 to 6 are read as signed 16-bit tenths and divided by 10 with integer
            // division. For example, bytes 0xFF,0x9C give -100 and then -10, and bytes 1,244 give
            // 500 and then 50.
            short temp = (short)((short)(recv[9] * 256 + recv[10]) / 10);
            nuDn_TemH.Value = temp;
            temp = (short)((short)(recv[11] * 256 + recv[12]) / 10);
            nuDn_TemL.Value = temp;
            temp = (short)((short)(recv[13] * 256 + recv[14]) / 10);
            nuDn_HumH.Value = temp;
            temp = (short)((short)(recv[15] * 256 + recv[16]) / 10);
            nuDn_HumL.Value = temp;

            // Registers 10 and 11 hold the corrections. The hex round trip gives back the same
            // signed value, so 0xFF,0xE7 gives -25 and then -2.
            temp = (short)(recv[23] * 256 + recv[24]);
            nuDn_TemX.Value = System.Convert.ToInt16(temp.ToString("X2"),16) / 10;
            temp = (short)(recv[25] * 256 + recv[26]);
            nuDn_HumX.Value = System.Convert.ToInt16(temp.ToString("X2"), 16) / 10;
            Flag_CmdSend = false;
            CmdStep = 2;
            // This ends the read sequence and unlocks the setting controls.
            Flag_ReadDevConf = false;
            gB2.Enabled = true;

        }

        private void RecvWriteConfReg(byte[] recv, int len)
        {
            // A write reply echoes the register value in bytes 4 and 5.
            ushort value = (ushort)(recv[4] * 256 + recv[5]);
            Flag_CmdSend = false;
            if (value == SetValue)
            {
                MessageBox.Show("设置成功！");
            }
            else
            {
                MessageBox.Show("设置失败！");
            }
        }

        private void RecvProcess()
        {
            if (Flag_RecvFinish)
            {
                ushort crc = 0;
                byte crch = 0;
                byte crcl = 0;

                // Frames from another address, and frames whose CRC does not match, are dropped.
                // The command flag stays set for them, so the timeout message shows instead.
                if (RecvBuf[0] == DevAddr)                 //地址正确判断
                {
                    //CRC判断
                    crc = FormMain.CountCRC16(RecvBuf, RecvBufSize - 2);
                    crch = (byte)(crc / 256);
                    crcl = (byte)(crc % 256);

                    // The CRC covers all bytes but the last two and is stored low byte first.
                    if (crch == RecvBuf[RecvBufSize - 1]
                        && crcl == RecvBuf[RecvBufSize - 2])
                    {
                        switch (RecvBuf[1])
                        {
                            case 0x01:
                                RecvDevTypeReg(RecvBuf, RecvBufSize);
                                break;
                            case 0x03:
                                RecvDevConfReg(RecvBuf, RecvBufSize);
                                break;
                            case 0x06:
                                RecvWriteConfReg(RecvBuf, RecvBufSize);
                                break;
                            default:
                                break;
                        }
                    }
                }
                // The buffer is reset whether or not the frame was used, so the next reply starts
                // at index 0.
                RecvBuf = new byte[1024];
                RecvBufSize = 0;
                Flag_RecvFinish = false;
            }
        }

        public void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (FormMain.serialPort1.IsOpen)    //此处可能没有必要判断是否打开串口，但为了严谨性，我还是加上了
            {
                int len = FormMain.serialPort1.BytesToRead;

                // Bytes are appended at the current fill level. Resetting Tmr_SerRecvCnt restarts
                // the silence count that marks the end of a frame.
                FormMain.serialPort1.Read(RecvBuf, RecvBufSize, len);
                RecvBufSize += len;
                Tmr_SerRecvCnt = 0;
            }
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            Tmr_SerRecvCnt++;
            // Five ticks with no new bytes (about 50 ms at the 10 ms interval) mark the frame as
            // complete, but only if something was received.
            if (Tmr_SerRecvCnt >= 5)
            {
                Tmr_SerRecvCnt = 0;

                if (RecvBufSize > 0)    //确认收到数据
                {
                    Flag_RecvFinish = true;
                }
            }
            // This counter runs only while a command awaits its reply; CmdTimeOutShow compares it
            // with MAX_RESP_TIME.
            if (Flag_CmdSend)
            {
                TmrRespCnt++;
            }
            else
            {
                TmrRespCnt = 0;
            }
        }

        private void btn_ReadDevConf_Click(object sender, EventArgs e)
        {
            // This clears the old values and arms the two-step read, which the polling loop starts
            // on its next pass.
            CmdStep = 0;
            labDevType.Text = "";
            nuDn_TemH.Value = 0;
            nuDn_TemL.Value = 0;
            nuDn_TemX.Value = 0;
            nuDn_HumH.Value = 0;
            nuDn_HumL.Value = 0;
            nuDn_HumX.Value = 0;
            Flag_ReadDevConf = true;
        }

        private void btn_setAddr_Click(object sender, EventArgs e)
        {
            SetValue = (ushort)System.Convert.ToInt16(this.nuDn_ChangeAddr.Value);
            SendWriteConfRegCmd(DevAddr, 0x06, 0, SetValue);
        }

        private void btn_setBaud_Click(object sender, EventArgs e)
        {
            // The combo index, not the baud number, is written to register 1, matching how
            // RecvDevConfReg reads it back.
            SetValue = (ushort)System.Convert.ToInt16(this.cB_ChangeBaud.SelectedIndex);
            SendWriteConfRegCmd(DevAddr, 0x06, 1, SetValue);
        }

        private void btn_setTemH_Click(object sender, EventArgs e)
        {
            // Values are sent in tenths, so 35 becomes 350 (bytes 1 and 94). Temperature and
            // humidity limits go to registers 3 to 6, and corrections go to registers 10 and 11.
            SetValue = (ushort)(System.Convert.ToInt16(this.nuDn_TemH.Value) * 10);
            SendWriteConfRegCmd(DevAddr, 0x06, 3, SetValue);
        }

        private void btn_setTemL_Click(object sender, EventArgs e)
        {
            SetValue = (ushort)(System.Convert.ToInt16(this.nuDn_TemL.Value) * 10);
            SendWriteConfRegCmd(DevAddr, 0x06, 4, SetValue);
        }

        private void btn_setTemX_Click(object sender, EventArgs e)
        {
            SetValue = (ushort)(System.Convert.ToInt16(this.nuDn_TemX.Value) * 10);
            SendWriteConfRegCmd(DevAddr, 0x06, 10, SetValue);
        }

        private void btn_setHumH_Click(object sender, EventArgs e)
        {
            SetValue = (ushort)(System.Convert.ToInt16(this.nuDn_HumH.Value) * 10);
            SendWriteConfRegCmd(DevAddr, 0x06, 5, SetValue);
        }

        private void btn_setHumL_Click(object sender, EventArgs e)
        {
            SetValue = (ushort)(System.Convert.ToInt16(this.nuDn_HumL.Value) * 10);
            SendWriteConfRegCmd(DevAddr, 0x06, 6, SetValue);
        }

        private void btn_setHumX_Click(object sender, EventArgs e)
        {
            SetValue = (ushort)(System.Convert.ToInt16(this.nuDn_HumX.Value) * 10);
            SendWriteConfRegCmd(DevAddr, 0x06, 11, SetValue);
        }

        private void FormSetPara_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This stops the polling loop, which would otherwise keep calling Invoke on the closed
            // form.
            MainSetTh.Abort();
        }
    }
}
