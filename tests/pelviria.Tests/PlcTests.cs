/*
 * Drives two PLC screens against local servers. The first test starts xgtplc.exe with a file of
 * word values and points the settings and a freshly built MySQL database at it. It then checks
 * that FormLGXGTPLCIOServer copies M-area words into tag_list and raw, leaves other addresses
 * alone, and polls only while the form is open. The second test plays a TCP server with canned
 * replies and checks the request bytes FormPLCXBM sends, how it reports error and short replies,
 * and that it connects again.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using pelviria.cube;
using pelviria.cube.scada.IOServer.LGXGTPLC;
using Xunit;

namespace pelviria.Tests
{
    public class PlcTests
    {
        /// <summary>
        /// Rewrites the settings on every call; an empty db leaves Database= out of the connection
        /// string, so the server can be reached before the test database exists.
        /// </summary>
        static void Settings(string db, int port)
        {
            T.Fresh("app=zalrivia", "db_driver=mysql", "plc_host=127.0.0.1", "plc_port=" + port,
                "db_connection=Server=localhost;" + (db == "" ? "" : "Database=" + db + ";") + "Uid=pelviria;Pwd=pelviria;CharSet=utf8mb4;");
        }

        static string Text(Control root, string name)
        {
            // Searches every nested control under root; First throws when no control has that
            // name.
            return T.All(root).First(c => c.Name == name).Text;
        }

        [Fact]
        public void Poll_writes_the_stand_in_PLC_words_of_M_tags_to_tag_list_and_raw_and_skips_other_addresses()
        {
            string mem = Path.Combine(T.Dir, "plc_test.txt");
            // One address and its word per line; rewriting the file later changes what the next
            // read returns.
            File.WriteAllLines(mem, new[] { "MW100=1234", "MW101=7" });
            // Standard output is redirected so the port the program reports can be read back.
            Process plc = Process.Start(new ProcessStartInfo("mono", "xgtplc.exe 0 \"" + mem + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = T.Dir });
            try
            {
                // Takes the digits between a colon and a comma on the first output line, so a line
                // holding ":50123," gives port 50123.
                int port = int.Parse(Regex.Match(plc.StandardOutput.ReadLine(), @":(\d+),").Groups[1].Value);
                Settings("", port);
                // Connects without a database to drop and recreate pelviria_t_plc, so the run
                // starts from an empty schema.
                new DMDB("").sqlExec("DROP DATABASE IF EXISTS pelviria_t_plc; CREATE DATABASE pelviria_t_plc CHARACTER SET utf8mb4");
                Settings("pelviria_t_plc", port);
                DMDB db = new DMDB("");
                db.sqlExec(File.ReadAllText(Path.Combine(T.Dir, "sql", "schema_mysql.sql")));
                // MW100 has a factor of 10; D100 is not an M address and must stay untouched by
                // the read.
                db.sqlExec("delete from tag_list; insert into tag_list (설비, 태그, 주소, 배율) values " +
                    "('R201', 'A', 'MW100', '10'), ('R201', 'B', 'MW101', '1'), ('R201', 'C', 'D100', '1')");

                var f = new FormLGXGTPLCIOServer();
                // Reading Handle creates the window handle without showing the form, so the
                // reloads below run with no poll going.
                IntPtr h = f.Handle;
                f.reloadTagList();
                f.reloadPLCToTag();

                var tags = db.sqlToDic("select * from tag_list", "태그");
                // tag_list keeps the word as read, 1234, while the grid below shows it divided by
                // the factor, 123.4.
                Assert.Equal("1234", tags["A"]["값"].ToString());
                Assert.Equal("7", tags["B"]["값"].ToString());
                Assert.NotEqual("", tags["A"]["데이터시각"].ToString());
                // The concatenation is empty only if both the value and its time stayed empty for
                // D100.
                Assert.Equal("", tags["C"]["값"].ToString() + tags["C"]["데이터시각"]);
                // Each read adds one raw row per M tag: A and B after the first.
                Assert.Equal("A,B", db.sqlToText("select group_concat(tag order by tag) from raw"));
                DataGridView gv = (DataGridView)T.All(f).First(c => c.Name == "gvTagList");
                Assert.Equal("123.4", ((DataTable)gv.DataSource).Rows[0]["값"]);

                File.WriteAllLines(mem, new[] { "MW100=4321", "MW101=7" });
                f.reloadPLCToTag();
                Assert.Equal("4321", db.sqlToText("select 값 from tag_list where 태그 = 'A'"));
                // The second read adds a row for each M tag again, B included although its word is
                // unchanged: 2 + 2 = 4.
                Assert.Equal(4, db.sqlToInt("select count(*) from raw"));

                // opening the form starts the poll, closing it ends it
                f.Show();
                // Waits up to 50 rounds for raw to grow past 4 rows.
                for (int i = 0; i < 50 && db.sqlToInt("select count(*) from raw") == 4; i++) T.Pump(100);
                Assert.True(db.sqlToInt("select count(*) from raw") > 4);
                // n is taken after closing, and an unchanged count over the next wait shows the
                // poll has stopped.
                f.Close();
                T.Pump(1500);
                int n = db.sqlToInt("select count(*) from raw");
                T.Pump(2500);
                Assert.Equal(n, db.sqlToInt("select count(*) from raw"));
            }
            finally
            {
                // In finally, so the child process is killed even when an assertion fails.
                plc.Kill();
            }
        }

        /// <summary>
        /// Builds a reply frame: a 20-byte header starting with "LSIS-XGT", fixed bytes 12-13,
        /// bytes 14-15 echoed from the request, byte 16 the body length, then the body given as
        /// space-separated hex bytes. The length is a single byte, so a body must stay under 256
        /// bytes.
        /// </summary>
        static byte[] Reply(byte[] request, string body)
        {
            byte[] b = body.Split(' ').Select(x => Convert.ToByte(x, 16)).ToArray();
            byte[] f = new byte[20 + b.Length];
            Encoding.ASCII.GetBytes("LSIS-XGT").CopyTo(f, 0);
            f[12] = 0xB0;
            f[13] = 0x11;
            f[14] = request[14];
            f[15] = request[15];
            f[16] = (byte)b.Length;
            b.CopyTo(f, 20);
            return f;
        }

        [Fact]
        public void Word_read_sends_an_individual_read_and_error_or_short_replies_give_0_and_show_the_error_then_it_reconnects()
        {
            // Port 0 lets the system pick a free port, which is then written into the settings.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            T.Fresh("plc_host=127.0.0.1", "plc_port=" + ((IPEndPoint)listener.LocalEndpoint).Port);
            string[] replies = {
                "55 00 02 00 00 00 00 00 01 00 02 00 34 12",    // one block, 2 bytes: 0x1234
                "55 00 02 00 00 00 FF FF 04 00",                // error status, error code 4
                "55 00 02 00 00 00 00 00 01 00",                // no data
                "55 00 02 00 00 00 00 00 01 00 02 00 05 00" };  // after reconnecting: 5
            byte[] first = null;
            var server = new Thread(() =>
            {
                TcpClient c = null;
                foreach (string r in replies)
                {
                    // The first three replies share one connection; the fourth is sent only on a
                    // new connection, so the last read passes only if the client connects again.
                    if (c == null || r == replies[3]) c = listener.AcceptTcpClient();
                    byte[] req = new byte[36];
                    // Each request is 36 bytes, a 20-byte header and a 16-byte body; Read may
                    // return fewer, so it loops until the buffer is full.
                    for (int i = 0; i < req.Length; ) i += c.GetStream().Read(req, i, req.Length - i);
                    if (first == null) first = req;
                    byte[] ans = Reply(req, r);
                    c.GetStream().Write(ans, 0, ans.Length);
                }
            }) { IsBackground = true };
            server.Start();

            var plc = new FormPLCXBM();
            plc.init();
            Assert.Equal("연결됨", Text(plc, "txtState"));
            Assert.Equal(0x1234, plc.w("%MW100"));
            Assert.Equal("LSIS-XGT\0\0\0\0\0\x33", Encoding.ASCII.GetString(first, 0, 14));
            // Bytes 16-17 hold the body length 16 little-endian, byte 18 is zero, and byte 19 is
            // the low byte of the sum of bytes 0-18.
            Assert.Equal(new byte[] { 16, 0, 0, (byte)first.Take(19).Sum(x => x) }, first.Skip(16).Take(4));
            // The body is ten fixed bytes followed by the six ASCII characters of the address.
            Assert.Equal("54 00 02 00 00 00 01 00 06 00 %MW100", BitConverter.ToString(first, 20, 10).Replace("-", " ") + " " + Encoding.ASCII.GetString(first, 30, 6));

            // An error status yields 0 and puts the error code in hex into txtLastError, while
            // txtState keeps the connected text.
            Assert.Equal(0, plc.w("%MW100"));
            Assert.Contains("0x0004", Text(plc, "txtLastError"));
            Assert.Equal("연결됨", Text(plc, "txtState"));

            // A reply without data also yields 0, but it changes txtState as well.
            Assert.Equal(0, plc.w("%MW100"));
            Assert.Contains("짧음", Text(plc, "txtLastError"));
            Assert.Equal("연결 끊김", Text(plc, "txtState"));

            // Waits just over a second; the next read must then reconnect and get 5 from the
            // fourth reply.
            Thread.Sleep(1100);
            Assert.Equal(5, plc.w("%MW100"));
            Assert.Equal("연결됨", Text(plc, "txtState"));
            listener.Stop();
        }
    }
}
