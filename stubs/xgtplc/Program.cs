// Stand-in for the LS XGT PLC's FEnet server (an XGB PLC answering the XGT dedicated protocol over
// Ethernet, TCP). Listens on loopback and parses each request frame; individual reads (command
// 0x0054) of %MW word variables are answered from its own memory, which it loads from a text file
// of address=value lines (MW100=1234; '#' starts a comment) and reloads whenever the file changes.
// Unset words read 0. Other commands, data types, devices and bad headers get the protocol's error
// answer (error status 0xFFFF plus an error code).
//   mono xgtplc.exe [port (default 2004, 0 = any free port)] [memory file (default xgtplc.txt)]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace xgtplc
{
    static class Program
    {
        static Dictionary<string, ushort> mem = new Dictionary<string, ushort>();
        static string file;
        static DateTime stamp;
        static long size = -1;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2004;
            file = Path.GetFullPath(args.Length > 1 ? args[1] : "xgtplc.txt");
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("xgtplc listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + ", memory file " + file);
            while (true)
            {
                TcpClient c = listener.AcceptTcpClient();
                new Thread(() => serve(c)) { IsBackground = true }.Start();
            }
        }

        static void serve(TcpClient c)
        {
            try
            {
                using (c)
                using (NetworkStream ns = c.GetStream())
                {
                    while (true)
                    {
                        byte[] head = read(ns, 20);
                        byte[] body = head == null ? null : read(ns, get(head, 16));
                        if (body == null) return;
                        byte[] ans = answer(head, body);
                        ns.Write(ans, 0, ans.Length);
                    }
                }
            }
            catch (IOException)
            {
            }
        }

        static byte[] read(Stream s, int n)
        {
            byte[] b = new byte[n];
            for (int i = 0, k; i < n; i += k)
                if ((k = s.Read(b, i, n - i)) <= 0) return null;
            return b;
        }

        static int get(byte[] f, int at)
        {
            return f[at] | f[at + 1] << 8;
        }

        static void put(List<byte> f, int v)
        {
            f.Add((byte)v);
            f.Add((byte)(v >> 8));
        }

        static byte[] answer(byte[] head, byte[] body)
        {
            int cmd = body.Length >= 2 ? get(body, 0) : 0;
            int type = body.Length >= 4 ? get(body, 2) : 0;
            List<byte> data = new List<byte>();
            int error = 0;
            byte bcc = 0;
            for (int i = 0; i < 19; i++) bcc += head[i];
            if (Encoding.ASCII.GetString(head, 0, 8) != "LSIS-XGT") error = 0x0075;
            else if (bcc != head[19]) error = 0x0077;
            else if (cmd != 0x0054) error = 0x0078;
            else if (type != 0x0002) error = 0x0002;
            else if (body.Length < 8) error = 0x0076;
            else
            {
                int blocks = get(body, 6), at = 8;
                if (blocks < 1 || blocks > 16) error = 0x0001;
                put(data, blocks);
                for (int b = 0; b < blocks && error == 0; b++)
                {
                    int len = at + 2 <= body.Length ? get(body, at) : -1;
                    if (len < 0 || at + 2 + len > body.Length) { error = 0x0076; break; }
                    string name = Encoding.ASCII.GetString(body, at + 2, len).ToUpperInvariant();
                    at += 2 + len;
                    int no;
                    if (!name.StartsWith("%MW") || !int.TryParse(name.Substring(3), out no) || no < 0) { error = 0x0003; break; }
                    put(data, 2);
                    put(data, word(name.Substring(1)));
                }
            }
            if (error != 0)
            {
                Console.WriteLine("error 0x" + error.ToString("X4") + " for command 0x" + cmd.ToString("X4"));
                data.Clear();
            }
            List<byte> f = new List<byte>(Encoding.ASCII.GetBytes("LSIS-XGT\0\0"));
            put(f, 0x0100);                     // PLC info: RUN
            f.Add(0xB0);                        // CPU info: XGB (MK)
            f.Add(0x11);                        // PLC -> client
            put(f, get(head, 14));              // invoke id as asked
            put(f, 8 + (error != 0 ? 2 : data.Count));
            f.Add(head[18]);                    // FEnet position
            byte sum = 0;
            foreach (byte x in f) sum += x;
            f.Add(sum);
            put(f, cmd + 1);
            put(f, type);
            put(f, 0);
            put(f, error != 0 ? 0xFFFF : 0);
            if (error != 0) put(f, error);
            else f.AddRange(data);
            return f.ToArray();
        }

        /// <summary>The word at an address such as MW100, from the memory file (reloaded when it changed).</summary>
        static ushort word(string address)
        {
            lock (mem)
            {
                FileInfo fi = new FileInfo(file);
                DateTime t = fi.Exists ? fi.LastWriteTimeUtc : DateTime.MinValue;
                long n = fi.Exists ? fi.Length : -1;
                if (t != stamp || n != size)
                {
                    stamp = t;
                    size = n;
                    mem.Clear();
                    if (fi.Exists)
                        foreach (string line in File.ReadAllLines(file))
                        {
                            string l = line.Split('#')[0].Trim();
                            int eq = l.IndexOf('='), v;
                            if (eq > 0 && int.TryParse(l.Substring(eq + 1).Trim(), out v))
                                mem[l.Substring(0, eq).Trim().TrimStart('%').ToUpperInvariant()] = (ushort)v;
                        }
                    Console.WriteLine("loaded " + mem.Count + " words from " + file);
                }
                ushort w;
                return mem.TryGetValue(address, out w) ? w : (ushort)0;
            }
        }
    }
}
