// Stand-in for the RWC2010B / RWC2100F broadcast signal tester, which these machines lack. Each
// address it is given is a tester of its own: it listens on UDP port 5001 there and answers the
// program's text commands, keeps a file store that uploads fill up to its capacity, counts streamed
// bytes, keeps the latest stream's first packets and sends its screen, drawn from its state, as a
// 480x272 BMP.
//
//     mono RwcTester.exe [--port 5001] 127.0.0.1 127.0.0.2=RWC2100F ...
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RwcTester
{
    public class Tester
    {
        const int CMD_FILE_TRANSFER = 0x8497, CMD_FILE_START = 0x8484, CMD_FILE_STOP = 0x8485, CMD_FILE_SEND = 0x8486;
        const int CMD_CAPTURE_DATA = 0x8487, CMD_CAPTURE_READ = 0x8488;
        const int STREAM_CHUNK = 0x4CC;
        const int CAPTURE_CHUNK = 2046;

        public readonly string Model;
        public readonly IPEndPoint EndPoint;
        /// <summary>Every text command received, without its line end.</summary>
        public readonly List<string> Commands = new List<string>();
        /// <summary>The file store, in the order the tester lists it.</summary>
        public readonly List<KeyValuePair<string, byte[]>> Files = new List<KeyValuePair<string, byte[]>>();
        public long StreamedBytes;
        public string Mode = "DAB";
        /// <summary>Bytes the file store holds; a data packet that would pass it is refused.</summary>
        public long Capacity = long.MaxValue;

        /// <summary>The payloads of the latest stream's first data packets.</summary>
        readonly List<byte[]> streamStart = new List<byte[]>();

        readonly Dictionary<string, string> values = new Dictionary<string, string>();
        readonly object state = new object();
        bool downloadOn;
        string uploadName;
        MemoryStream upload;
        long uploadSize;
        byte[] screen;
        int screenPos;
        Socket sock;
        Thread thread;

        public Tester(IPAddress address, int port = 5001, string model = "RWC2010B")
        {
            EndPoint = new IPEndPoint(address, port);
            Model = model;
        }

        public void Start()
        {
            sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            sock.Bind(EndPoint);
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            sock.Close();
            thread.Join();
        }

        public string[] FileNames()
        {
            lock (state) return Files.Select(f => f.Key).ToArray();
        }

        public string[] CommandsSent()
        {
            lock (state) return Commands.ToArray();
        }

        public byte[][] StreamStart()
        {
            lock (state) return streamStart.ToArray();
        }

        void Run()
        {
            byte[] buf = new byte[65536];
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int len;
                try { len = sock.ReceiveFrom(buf, ref from); }
                catch (SocketException) { continue; }
                catch (ObjectDisposedException) { return; }
                byte[] reply;
                lock (state)
                    reply = (len >= 4 && buf[1] == 0x84) ? Packet(buf, len) : Encoding.ASCII.GetBytes(Text(Encoding.ASCII.GetString(buf, 0, len).Trim()) + "\n");
                if (reply != null)
                    try { sock.SendTo(reply, from); } catch (ObjectDisposedException) { return; }
            }
        }

        string Text(string line)
        {
            Commands.Add(line);
            string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) return "NAK";
            string cmd = w[0].ToUpperInvariant();
            string[] args = w.Skip(1).ToArray();
            int i;
            // Only the RWC2010B has a file store.
            if (cmd.StartsWith("READ:SETUP:FILE:") && Model != "RWC2010B") return "NAK";
            switch (cmd)
            {
                case "*IDN?": return "STAND-IN," + Model + ",0001,1.60";
                case "*RST": values.Clear(); Mode = "DAB"; return "OK";
                case "READ:SETUP:SYSTEM:SW_VERSION?": return "1.60";
                case "READ:SETUP:TESTER_MODE?": return Mode;
                case "CONF:SETUP:TESTER_MODE": if (args.Length > 0) Mode = args[0]; return "OK";
                case "READ:SETUP:FILE:NUM?": return Files.Count.ToString();
                case "READ:SETUP:FILE:SIZE?": return FileIndex(args, out i) ? Files[i].Value.Length.ToString() : "NAK";
                case "READ:SETUP:FILE:NAME?": return FileIndex(args, out i) ? Files[i].Key : "NAK";
                case "CONF:SETUP:FILE:DOWNLOAD": downloadOn = args.Length > 0 && args[0] == "ON"; return "OK";
                case "EXEC:SETUP:INFO:SD_FORMAT": Files.Clear(); return "OK";
                case "CONF:SETUP:FILE:DELETE":
                    var idx = new HashSet<int>();
                    for (int k = 1; k < args.Length && int.TryParse(args[k], out i); k++) idx.Add(i);
                    if (args.Length == 0 || !int.TryParse(args[0], out i) || i != idx.Count || idx.Any(n => n < 0 || n >= Files.Count)) return "NAK";
                    for (int k = Files.Count - 1; k >= 0; k--) if (idx.Contains(k)) Files.RemoveAt(k);
                    return "OK";
            }
            if (cmd.StartsWith("READ:") && cmd.EndsWith("?"))
            {
                string v;
                return values.TryGetValue(cmd.Substring(5, cmd.Length - 6) + "|" + string.Join(" ", args), out v) ? v : "NAK";
            }
            if (cmd.StartsWith("CONF:") && args.Length > 0)
            {
                // CONF:NAME [index] value: a first word that is a number is the index when a value follows.
                bool indexed = args.Length > 1 && int.TryParse(args[0], out i);
                values[cmd.Substring(5) + "|" + (indexed ? args[0] : "")] = string.Join(" ", args.Skip(indexed ? 1 : 0));
                return "OK";
            }
            return "NAK";
        }

        bool FileIndex(string[] args, out int i)
        {
            i = -1;
            return args.Length == 1 && int.TryParse(args[0], out i) && i >= 0 && i < Files.Count;
        }

        byte[] Packet(byte[] p, int len)
        {
            int cmd = p[0] | p[1] << 8;
            switch (cmd)
            {
                case CMD_FILE_START:
                    if (!downloadOn || len < 10 || len < 10 + p[9]) return new byte[] { 1 };
                    uploadSize = p[5] | p[6] << 8 | p[7] << 16 | (long)p[8] << 24;
                    uploadName = Encoding.ASCII.GetString(p, 10, p[9]);
                    upload = new MemoryStream();
                    return new byte[] { 0 };
                case CMD_FILE_SEND:
                    int total = p[2] | p[3] << 8, chunk = total - 5;
                    if (upload == null || chunk < 0 || len < total) return new byte[] { 1 };
                    if (Files.Sum(f => (long)f.Value.Length) + upload.Length + chunk > Capacity) return new byte[] { 1 };
                    byte sum = 0;
                    for (int k = 2; k < 4 + chunk; k++) sum ^= p[k];
                    if (sum != p[4 + chunk]) return new byte[] { 1 };
                    upload.Write(p, 4, chunk);
                    return new byte[] { 0 };
                case CMD_FILE_STOP:
                    if (upload != null && upload.Length == uploadSize)
                    {
                        Files.RemoveAll(f => f.Key == uploadName);
                        Files.Add(new KeyValuePair<string, byte[]>(uploadName, upload.ToArray()));
                    }
                    upload = null;
                    return new byte[] { 0 };
                case CMD_FILE_TRANSFER:
                    StreamedBytes += Math.Max(0, len - 5);
                    // Byte 4's top bit marks a stream's first data block.
                    if (len > 5 && (p[4] & 0x80) != 0) streamStart.Clear();
                    if (len > 5 && streamStart.Count < 8) streamStart.Add(p.Skip(5).Take(len - 5).ToArray());
                    return new byte[] { 0, 0, STREAM_CHUNK >> 8, STREAM_CHUNK & 0xFF };
                case CMD_CAPTURE_DATA:
                    screen = Screen();
                    screenPos = 0;
                    return NextScreenChunk();
                case CMD_CAPTURE_READ:
                    return screen == null ? new byte[] { 1 } : NextScreenChunk();
            }
            return null;
        }

        byte[] NextScreenChunk()
        {
            int n = Math.Min(CAPTURE_CHUNK, screen.Length - screenPos);
            byte[] r = new byte[n + 1];
            Buffer.BlockCopy(screen, screenPos, r, 1, n);
            screenPos += n;
            r[0] = (byte)(screenPos >= screen.Length ? 1 : 0);
            return r;
        }

        /// <summary>The tester's 480x272 screen as a 32-bit BMP: its model, mode and files.</summary>
        byte[] Screen()
        {
            const int W = 480, H = 272;
            using (var bmp = new Bitmap(W, H))
            {
                using (var g = Graphics.FromImage(bmp))
                using (var font = new Font(FontFamily.GenericSansSerif, 11f))
                {
                    g.Clear(Mode.Contains("DRM") ? Color.DarkGreen : Mode.Contains("AM") || Mode.Contains("FM") ? Color.DarkRed : Color.Navy);
                    g.FillRectangle(Brushes.White, 0, 0, W, 28);
                    g.DrawString(Model + "   MODE: " + Mode, font, Brushes.Black, 6, 5);
                    g.DrawString(Files.Count + " FILES", font, Brushes.White, 6, 36);
                    for (int k = 0; k < Files.Count && k < 10; k++)
                        g.DrawString(Files[k].Key + "   " + Files[k].Value.Length + " bytes", font, Brushes.White, 16, 60 + 20 * k);
                }
                var ms = new MemoryStream();
                var w = new BinaryWriter(ms);
                w.Write((byte)'B'); w.Write((byte)'M'); w.Write(54 + W * H * 4); w.Write(0); w.Write(54);
                w.Write(40); w.Write(W); w.Write(H); w.Write((short)1); w.Write((short)32); w.Write(0); w.Write(W * H * 4);
                w.Write(2835); w.Write(2835); w.Write(0); w.Write(0);
                for (int y = H - 1; y >= 0; y--)
                    for (int x = 0; x < W; x++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        w.Write(c.B); w.Write(c.G); w.Write(c.R); w.Write((byte)0);
                    }
                return ms.ToArray();
            }
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            int port = 5001;
            var testers = new List<Tester>();
            for (int k = 0; k < args.Length; k++)
            {
                if (args[k] == "--port") { port = int.Parse(args[++k], CultureInfo.InvariantCulture); continue; }
                string[] a = args[k].Split('=');
                testers.Add(new Tester(IPAddress.Parse(a[0]), port, a.Length > 1 ? a[1] : "RWC2010B"));
            }
            foreach (var t in testers)
            {
                t.Start();
                Console.WriteLine("tester " + t.Model + " on " + t.EndPoint);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
