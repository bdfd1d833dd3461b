using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace pelviria.cube.scada.IOServer.LGXGTPLC
{
    /// <summary>
    /// PLC 연결: XGT 전용 프로토콜 (FEnet, TCP) 로 설정 plc_host / plc_port 의 PLC 에 접속한다.
    /// w("%MW100") 은 개별 읽기 (명령 0x0054, 데이터 타입 WORD) 로 한 워드를 읽는다. 여러 스레드에서 호출해도 된다.
    /// 연결이 끊기면 다음 읽기에서 다시 접속하고 (1초에 한 번까지), 읽기 실패는 로그만 남기고 0 을 돌려준다.
    /// </summary>
    public partial class FormPLCXBM : Form
    {
        string host = "127.0.0.1";
        int port = 2004;
        TcpClient client = null;
        NetworkStream ns = null;
        ushort invokeId = 0;
        DateTime lastConnect = DateTime.MinValue;
        readonly object lockPLC = new object();

        public FormPLCXBM()
        {
            InitializeComponent();
            host = cs.LocalParamGet("plc_host", host, false);
            port = cs.strToInt(cs.LocalParamGet("plc_port", port.ToString(), false));
            txtAddress.Text = host + ":" + port;
        }

        /// <summary>XG-Server Init: PLC 에 접속하고 상태를 표시</summary>
        public void init()
        {
            lock (lockPLC)
            {
                connect();
            }
        }

        bool connect()
        {
            close();
            lastConnect = DateTime.Now;
            try
            {
                TcpClient c = new TcpClient();
                IAsyncResult ar = c.BeginConnect(host, port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(1000))
                {
                    c.Close();
                    throw new TimeoutException(host + ":" + port + " 연결 시간 초과");
                }
                c.EndConnect(ar);
                c.NoDelay = true;
                c.ReceiveTimeout = 2000;
                c.SendTimeout = 2000;
                client = c;
                ns = c.GetStream();
                show("연결됨", null);
                return true;
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ] PLC " + host + ":" + port);
                show("연결 끊김", ex.Message);
                return false;
            }
        }

        void close()
        {
            try
            {
                if (client != null) client.Close();
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
            client = null;
            ns = null;
        }

        /// <summary>XGT 직접 변수 (예: %MW100) 의 16비트 워드. 실패하면 0.</summary>
        public int w(string var)
        {
            lock (lockPLC)
            {
                // 끊긴 뒤에는 1초에 한 번만 다시 접속한다
                if (ns == null && (DateTime.Now - lastConnect).TotalMilliseconds < 1000) return 0;
                if (ns == null && !connect()) return 0;
                try
                {
                    invokeId++;
                    byte[] req = request(var, invokeId);
                    ns.Write(req, 0, req.Length);
                    byte[] head = read(20);
                    byte[] body = read(head[16] | head[17] << 8);
                    return reply(head, body, invokeId);
                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ] PLC " + var);
                    // PLC 의 오류 응답은 연결을 유지하고, 그 밖의 실패는 다시 접속한다
                    if (ex is ApplicationException) show("연결됨", var + ": " + ex.Message);
                    else
                    {
                        close();
                        show("연결 끊김", var + ": " + ex.Message);
                    }
                    return 0;
                }
            }
        }

        byte[] read(int n)
        {
            byte[] b = new byte[n];
            for (int i = 0, k; i < n; i += k)
                if ((k = ns.Read(b, i, n - i)) <= 0) throw new IOException("PLC 연결 끊김");
            return b;
        }

        static void put(byte[] f, int at, int v)
        {
            f[at] = (byte)v;
            f[at + 1] = (byte)(v >> 8);
        }

        static int get(byte[] f, int at)
        {
            return f[at] | f[at + 1] << 8;
        }

        /// <summary>
        /// 요청 프레임: 헤더 20바이트 (회사 ID "LSIS-XGT", PLC 정보, CPU 정보, 0x33 = 클라이언트→PLC, Invoke ID,
        /// 명령부 길이, FEnet 위치, BCC = 앞 19바이트 합) + 명령 0x0054, 타입 0x0002 (WORD), 예약, 블록 수 1,
        /// 변수 이름 길이, 변수 이름. 숫자는 모두 little endian.
        /// </summary>
        static byte[] request(string var, ushort id)
        {
            byte[] name = Encoding.ASCII.GetBytes(var);
            byte[] f = new byte[30 + name.Length];
            Encoding.ASCII.GetBytes("LSIS-XGT").CopyTo(f, 0);
            f[13] = 0x33;
            put(f, 14, id);
            put(f, 16, 10 + name.Length);
            for (int i = 0; i < 19; i++) f[19] += f[i];
            put(f, 20, 0x54);
            put(f, 22, 0x02);
            put(f, 26, 1);
            put(f, 28, name.Length);
            name.CopyTo(f, 30);
            return f;
        }

        /// <summary>
        /// 응답: 헤더 (0x11 = PLC→클라이언트, 같은 Invoke ID) + 명령 0x0055, 타입, 예약, 에러 상태
        /// (0 이 아니면 에러 코드 2바이트가 뒤따른다), 블록 수, 데이터 크기 2, 데이터.
        /// </summary>
        static int reply(byte[] head, byte[] body, ushort id)
        {
            if (Encoding.ASCII.GetString(head, 0, 8) != "LSIS-XGT" || head[13] != 0x11 || get(head, 14) != id)
                throw new InvalidDataException("PLC 응답 헤더 오류");
            if (body.Length < 8 || get(body, 0) != 0x55)
                throw new InvalidDataException("PLC 응답 오류 (길이 " + body.Length + ")");
            if (get(body, 6) != 0)
                throw new ApplicationException("PLC 오류 응답 0x" + (body.Length >= 10 ? get(body, 8) : 0).ToString("X4"));
            if (body.Length < 14 || get(body, 8) != 1 || get(body, 10) != 2)
                throw new InvalidDataException("PLC 응답이 짧음 (길이 " + body.Length + ")");
            return get(body, 12);
        }

        void show(string state, string error)
        {
            Action a = () =>
            {
                txtState.Text = state;
                if (error != null) txtLastError.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + error;
            };
            if (InvokeRequired) BeginInvoke(a);
            else a();
        }
    }
}
