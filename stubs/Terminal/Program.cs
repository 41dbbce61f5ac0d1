// Stand-in for the IW620 handheld scanner terminal: a console client of FrmMain's terminal server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace IW620.Terminal
{
    /// <summary>
    /// Sends the frames FrmMain.ClientThreadProc reads and prints the screens that come back.
    /// Usage: IW620.Terminal [host] [port] [terminal id a.b.c.d]; then one command a line:
    ///   hello        kind 1 (power on: the login screen answers)
    ///   key 确认     kind 3, a key (确认 返回 C ↑ ↓ ← → 0-9 * # F1 F2)
    ///   text 1001    kind 4, typed text or a scanned barcode (scan is the same)
    ///   quit         kind 2 (the server closes this terminal) and exit
    /// </summary>
    public static class Program
    {
        static readonly Dictionary<string, byte> Keys = new Dictionary<string, byte>
        {
            { "C", 16 }, { "↑", 17 }, { "↓", 18 }, { "确认", 14 }, { "返回", 15 }, { "←", 19 }, { "→", 20 },
            { "*", 12 }, { "#", 13 }, { "F1", 24 }, { "F2", 25 },
        };

        public static int Main(string[] args)
        {
            string host = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? int.Parse(args[1]) : 8899;
            byte[] id = Array.ConvertAll((args.Length > 2 ? args[2] : "10.0.0.25").Split('.'), byte.Parse);
            for (int d = 0; d <= 9; d++) Keys[d.ToString()] = (byte)(d + 2);
            using (var s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                s.Connect(host, port);
                Console.WriteLine("connected to " + host + ":" + port);
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0) continue;
                    string word = line.Split(' ')[0], arg = line.Substring(word.Length).Trim();
                    switch (word)
                    {
                        case "hello": s.Send(Frame(id, 1, new byte[0])); break;
                        case "quit": s.Send(Frame(id, 2, new byte[0])); return 0;
                        case "key":
                            if (!Keys.ContainsKey(arg)) { Console.WriteLine("unknown key " + arg); continue; }
                            s.Send(Frame(id, 3, new[] { Keys[arg] }));
                            break;
                        case "text": case "scan": s.Send(Frame(id, 4, Encoding.ASCII.GetBytes(arg))); break;
                        default: Console.WriteLine("commands: hello, key K, text T, scan T, quit"); continue;
                    }
                    // A screen answers with one frame, or none (a key it ignores).
                    byte[] reply;
                    int wait = 5000;
                    bool any = false;
                    while ((reply = ReadFrame(s, wait)) != null) { Console.WriteLine(Show(reply)); any = true; wait = 300; }
                    if (!any) Console.WriteLine("(no reply)");
                }
            }
            return 0;
        }

        /// <summary>Header 0-3 terminal id, 4 kind, 6 data length, 8-9 header CRC, 10-11 data CRC, data from 12.</summary>
        public static byte[] Frame(byte[] id, byte kind, byte[] data)
        {
            var f = new byte[12 + data.Length];
            Array.Copy(id, f, 4);
            f[4] = kind;
            f[6] = (byte)data.Length;
            Array.Copy(data, 0, f, 12, data.Length);
            ushort crc = Common.Command.glbVariable_CalculateCRC(f, 8);
            f[8] = (byte)(crc % 256); f[9] = (byte)(crc / 256);
            crc = Common.Command.glbVariable_CalculateCRC(data, data.Length);
            f[10] = (byte)(crc % 256); f[11] = (byte)(crc / 256);
            return f;
        }

        /// <summary>Reads one reply frame (12-byte header, length at 6-7), or null when none comes in time.</summary>
        public static byte[] ReadFrame(Socket s, int timeoutMs)
        {
            if (!s.Poll(timeoutMs * 1000, SelectMode.SelectRead) || s.Available == 0) return null;
            s.ReceiveTimeout = 5000;
            byte[] head = ReadExactly(s, 12);
            byte[] frame = new byte[12 + head[6] + head[7] * 256];
            Array.Copy(head, frame, 12);
            Array.Copy(ReadExactly(s, frame.Length - 12), 0, frame, 12, frame.Length - 12);
            return frame;
        }

        static byte[] ReadExactly(Socket s, int n)
        {
            var b = new byte[n];
            for (int got = 0, r; got < n; got += r)
                if ((r = s.Receive(b, got, n - got, SocketFlags.None)) == 0) throw new EndOfStreamException();
            return b;
        }

        /// <summary>Kind 55: screen at 12, texts from 48 each ended by 0 (an empty text is 0 0). Kind 56: screen at 19, input box at 22/24, password flag at 35, text from 518.</summary>
        public static string Show(byte[] f)
        {
            Encoding gbk = Encoding.GetEncoding("GBK");
            if (f[4] == 55)
            {
                var sb = new StringBuilder(string.Format("screen 0x{0:X2}", f[12]));
                for (int p = 48, n = 0; p < f.Length; n++)
                {
                    int end = Array.IndexOf(f, (byte)0, p);
                    if (end < 0) end = f.Length;
                    sb.AppendFormat("\n  text {0} at ({1},{2}): {3}", n, f[28 + 2 * n], f[29 + 2 * n] - 16, gbk.GetString(f, p, end - p));
                    p = end == p ? end + 2 : end + 1;
                }
                return sb.ToString();
            }
            if (f[4] == 56)
                return string.Format("screen 0x{0:X2} input at ({1},{2}){3}: {4}", f[19], f[22], f[24], f[35] == 1 ? " password" : "",
                    gbk.GetString(f, 518, f.Length - 518).TrimEnd('\0'));
            return "frame kind " + f[4] + ", " + f.Length + " bytes";
        }
    }
}
