// THDevice: a stand-in for the temperature/humidity sensor, not the device itself.
// It sits on the device's end of the socat pair (stubs/start.sh) and answers the
// Modbus RTU requests of FormSetPara from its 13 registers and its model name.
// Usage: mono THDevice.exe PORT [ADDRESS] [MODEL]   (defaults: 1, TH-902)
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using 温湿度测试;

namespace THDevice
{
    public class Device
    {
        //寄存器：0地址，1波特率序号，3/4温度上下限，5/6湿度上下限，10/11温度/湿度修正（均x10）
        public ushort[] Regs = new ushort[13];
        public string Model;

        public Device(byte addr, string model)
        {
            Model = model;
            Regs[0] = addr;
            Regs[1] = 3;      //9600
            Regs[3] = 500;    //50.0°C
            Regs[5] = 900;    //90.0%RH
            Regs[6] = 100;    //10.0%RH
        }

        //一条请求的应答；地址、长度或CRC不对时不应答（返回null）
        public byte[] Answer(byte[] req, int len)
        {
            if (len != 8 || req[0] != Regs[0] || FormMain.CountCRC16(req, 6) != req[6] + req[7] * 256)
            {
                return null;
            }
            int reg = req[2] * 256 + req[3];
            int value = req[4] * 256 + req[5];
            byte[] data;
            switch (req[1])
            {
                case 0x01:
                    if (reg != 0x3000 || value != 15) return null;
                    data = Encoding.ASCII.GetBytes(Model.PadRight(15).Substring(0, 15));
                    break;
                case 0x03:
                    if (reg + value > Regs.Length) return null;
                    data = new byte[value * 2];
                    for (int i = 0; i < value; i++)
                    {
                        data[2 * i] = (byte)(Regs[reg + i] / 256);
                        data[2 * i + 1] = (byte)(Regs[reg + i] % 256);
                    }
                    break;
                case 0x06:
                    if (reg >= Regs.Length) return null;
                    Regs[reg] = (ushort)value;
                    byte[] echo = new byte[8];
                    Array.Copy(req, echo, 8);
                    return echo;
                default:
                    return null;
            }
            byte[] ans = new byte[data.Length + 5];
            ans[0] = req[0];
            ans[1] = req[1];
            ans[2] = (byte)data.Length;
            data.CopyTo(ans, 3);
            ushort crc = FormMain.CountCRC16(ans, ans.Length - 2);
            ans[ans.Length - 2] = (byte)(crc % 256);
            ans[ans.Length - 1] = (byte)(crc / 256);
            return ans;
        }

        //收到的字节静默约15ms算一帧，应答后接着收下一帧
        public void Run(SerialPort port)
        {
            byte[] buf = new byte[256];
            int len = 0, quiet = 0;
            while (true)
            {
                int n = Math.Min(port.BytesToRead, buf.Length - len);
                if (n > 0)
                {
                    len += port.Read(buf, len, n);
                    quiet = 0;
                }
                else if (len > 0 && ++quiet >= 3)
                {
                    Console.WriteLine("<- " + BitConverter.ToString(buf, 0, len));
                    byte[] ans = Answer(buf, len);
                    if (ans != null)
                    {
                        port.Write(ans, 0, ans.Length);
                        Console.WriteLine("-> " + BitConverter.ToString(ans));
                    }
                    len = 0;
                }
                Thread.Sleep(5);
            }
        }

        static void Main(string[] args)
        {
            SerialPort port = new SerialPort(args[0], 9600);
            port.Open();
            Device dev = new Device(args.Length > 1 ? byte.Parse(args[1]) : (byte)1, args.Length > 2 ? args[2] : "TH-902");
            Console.WriteLine("THDevice on " + args[0] + ", address " + dev.Regs[0] + ", model " + dev.Model);
            dev.Run(port);
        }
    }
}
