// Stand-in for the USB HID library and the BelvoDex 5-relay board, a device these machines lack.
// HIDBrowse lists the devices named by the environment variable USBRELAY_HID_DEVICES, for example
// "0000:01AF:BelvoDex;16C0:05DF:Other" (VID:PID:manufacturer, hex), and none when it is unset.
// Each listed device acts as the board and keeps its state for the life of the process.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace USBrelay
{
    public class HIDInfo
    {
        public short Vid;
        public short Pid;
        public string Manufacturer;
        public string Product;
    }

    public static class HIDBrowse
    {
        public static List<HIDInfo> Browse()
        {
            List<HIDInfo> devices = new List<HIDInfo>();
            string setting = Environment.GetEnvironmentVariable("USBRELAY_HID_DEVICES") ?? "";
            foreach (string device in setting.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = device.Split(':');
                devices.Add(new HIDInfo
                {
                    Vid = (short)ushort.Parse(parts[0], NumberStyles.HexNumber),
                    Pid = (short)ushort.Parse(parts[1], NumberStyles.HexNumber),
                    Manufacturer = parts[2],
                    Product = "USB Relay Board"
                });
            }
            return devices;
        }
    }

    public class HIDDev
    {
        /// <summary>
        /// State of each board by VID and PID: bytes 0 to 4 the relays (0 off, 1 on), byte 5 the
        /// LED mask.
        /// </summary>
        private static readonly Dictionary<string, byte[]> boards = new Dictionary<string, byte[]>();
        private byte[] board;
        private byte[] reply;

        public void Open(HIDInfo info)
        {
            string key = info.Vid.ToString("X4") + ":" + info.Pid.ToString("X4");
            if (!boards.TryGetValue(key, out board))
            {
                board = new byte[6];
                boards[key] = board;
            }
        }

        /// <summary>
        /// Byte 5 of the 33-byte report is the command and byte 6 its argument.
        /// </summary>
        public void Write(byte[] report)
        {
            byte command = report[5];
            if (command <= 0x09)
            {
                board[command / 2] = (byte)(command % 2);
            }
            else if (command == 0x0a)
            {
                reply = new byte[33];
                Array.Copy(board, 0, reply, 2, 5);
                reply[8] = board[5];
                Encoding.ASCII.GetBytes("1.00", 0, 4, reply, 9);
            }
            else if (command == 0x0b)
            {
                board[5] = report[6];
            }
        }

        /// <summary>
        /// Returns the status asked for by the last 0x0a command in the caller's buffer.
        /// </summary>
        public void Read(byte[] report)
        {
            reply.CopyTo(report, 0);
        }

        public void Close()
        {
            board = null;
        }
    }
}
