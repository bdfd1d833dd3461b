/*
 * Drives a device on a serial port with one-byte commands: 0x12 followed by date and time digits,
 * 0x7f, and 0x13 to request stored data. A read collects reply bytes through the DataReceived
 * handler and waits until no bytes have arrived for ReceivedTimeout milliseconds. The reply text
 * is then split into numbered rows. The handler and the waiting loop share readdatabuff and
 * receiveddatetime, and every command closes the port afterwards. getMealPrePostByTimeString
 * labels a row's time using windows from the row that reloadGlucoseDef loads, so that load must
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SQLite;

namespace pelviria.cube.scada.Norrodex
{
    public class mediClass
    {
        /// <summary>
        /// Milliseconds of silence allowed after the last received chunk. readdata sets the first
        /// deadline with it, and each DataReceived call pushes the deadline out by the same amount.
        /// </summary>
        public int ReceivedTimeout = 500;
        /// <summary>
        /// Every byte received since readdata reset it to null. The serial event thread replaces
        /// it, and the polling loop in Run reads it.
        /// </summary>
        byte[] readdatabuff;
        /// <summary>
        /// Deadline for the read loop. Run waits until the current time passes it.
        /// </summary>
        DateTime receiveddatetime = new DateTime();

        public SerialPort sPort = new SerialPort();

        /// <summary>
        /// Rows produced by listdata from the last readdata call, each one a line split on spaces.
        /// </summary>
        public List<String[]> ReceivedList = new List<string[]>();
        /// <summary>
        /// Set by listdata when a single 10-character token appears after the DATA line. If there
        /// are several, the last one wins.
        /// </summary>
        public string ReceivedSN = "";

        public string ReceivedFlag = "";

        /// <summary>
        /// Row from target_range that holds the time windows and limits. It stays null until
        /// reloadGlucoseDef succeeds, and getMealPrePostByTimeString then fails and returns false.
        /// </summary>
        public DataRow drDef = null;

        /// <summary>
        /// Set to true around each command and cleared in finally blocks, so it drops back even
        /// when a write throws.
        /// </summary>
        public bool isUsing = false;

        public string userid = "";

        public mediClass()
        {

        }
        /// <summary>
        /// Loads the target_range row for userid. A null userid becomes an empty string, and single
        /// quotes are doubled to keep the value inside the SQL literal. On failure the error is
        /// logged and drDef keeps its previous value.
        /// </summary>
        public void reloadGlucoseDef()
        {
            try
            {
                DMDB dmDB = new DMDB("");
                drDef = dmDB.sqlToDR("select * from target_range where 아이디 = '" + (userid ?? "").Replace("'", "''") + "' ");
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }
        public void connect(string comport, int BaudRate)
        {
            // Removing the handler before adding it keeps exactly one subscription, even when
            // connect runs before every command.
            sPort.DataReceived -= new SerialDataReceivedEventHandler(sPort_DataReceived);
            sPort.DataReceived += new SerialDataReceivedEventHandler(sPort_DataReceived);

            sPort.PortName = comport;
            sPort.BaudRate = BaudRate;
            sPort.DataBits = 8;
            sPort.Parity = Parity.None;
            sPort.StopBits = StopBits.One;
            // Open failures are swallowed here. Callers find out by checking sPort.IsOpen
            // afterwards.
            try
            {
                sPort.Open();
            }
            catch
            {

            }
        }

        public void close()
        {
            if (sPort.IsOpen)
            {
                sPort.Close();
            }
        }

        public bool checkstate()
        {
            if (sPort.IsOpen)
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Sends 0x12 followed by the digits yyyyMMddHHmm. For example, 2024-03-05 09:07 becomes
        /// "202403050907", so 13 bytes are written in total. Only the year has no zero padding. The
        /// port is opened if needed and always closed at the end.
        /// </summary>
        public void settime(DateTime d)
        {
            int year = d.Year;
            int month = d.Month;
            int day = d.Day;
            int hour = d.Hour;
            int minute = d.Minute;
            string dts = year.ToString() + month.ToString("D2") + day.ToString("D2") + hour.ToString("D2") + minute.ToString("D2");
            byte[] buff = str2bytes(dts);
            if (!sPort.IsOpen)
            {
                try
                {
                    // Port name comes from local settings with COM1 as the default, and the speed
                    // is fixed at 9600.
                    string com_port = cs.LocalParamGet("com_port", "COM1", false);
                    connect(com_port, 9600);
                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }
            }
            isUsing = true;
            try
            {
                if (sPort.IsOpen)
                {
                    // A 200-byte scratch array, of which only the first i bytes are sent.
                    byte[] data = new byte[200];
                    int i = 0;
                    data[i++] = 0x12;//날짜 시간 설정
                    for (int j = 0; j < buff.Length; j++)
                    {
                        data[i++] = buff[j];
                    }

                    sPort.Write(data, 0, i);
                }
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
            finally
            {
                isUsing = false;
            }
            // Closed after every command, so each call reopens the port through connect.
            try
            {
                sPort.Close();
            }
            catch(Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }

        /// <summary>
        /// Encoding.Default gives one byte per character for the ASCII digits used by settime.
        /// </summary>
        public static byte[] str2bytes(string byteData)
        {
            return System.Text.Encoding.Default.GetBytes(byteData);
        }
        /// <summary>
        /// Sends the single byte 0x7f. Unlike settime, it writes without checking IsOpen, so if the
        /// port did not open, the Write exception is logged.
        /// </summary>
        public void deldata()
        {
            if (!sPort.IsOpen)
            {
                try
                {
                    string com_port = cs.LocalParamGet("com_port", "COM1", false);
                    connect(com_port, 9600);
                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }
            }
            isUsing = true;
            try
            {
                byte[] data = new byte[200];
                int i = 0;
                data[i++] = 0x7f;//장비 데이터 삭제.

                sPort.Write(data, 0, i);
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
            finally
            {
                isUsing = false;
            }
            try
            {
                sPort.Close();
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");

            }
        }
        /// <summary>
        /// Reset the buffer, set the deadline, write 0x13, then block in Run until replies stop,
        /// and parse the text. Returns the raw text on success. If an exception is thrown, it shows
        /// the message and returns the exception text. If the port is not open, it shows and
        /// returns the message.
        /// </summary>
        public string readdata()
        {
            if (!sPort.IsOpen)
            {
                try
                {
                    string com_port = cs.LocalParamGet("com_port", "COM1", false);
                    connect(com_port, 9600);
                }
                catch (Exception ex)
                {
                    cs.logError(ex, "[ERROR   ]");
                }
            }
            if (sPort.IsOpen)
            {
                isUsing = true;

                byte[] data = new byte[200];
                int i = 0;
                try
                {
                    readdatabuff = null;
                    strRecData = "";
                    data[i++] = 0x13;//저장된 데이터 읽기.
                    // The deadline is set before the write so that a reply arriving at once only
                    // extends it.
                    receiveddatetime = DateTime.Now.AddMilliseconds(ReceivedTimeout);
                    sPort.Write(data, 0, i);
                    // Run clears this flag when the text contains "END OF DATA". The loop still
                    // exits only on the deadline.
                    returndata = true;
                    this.Run();
                    // Cleared first because listdata sets ReceivedSN while it parses.
                    ReceivedFlag = "";
                    ReceivedSN = "";
                    ReceivedList = listdata(strRecData);
                    cs.logmsg("--------------------------RX", "", true);
                    cs.logmsg(strRecData, "", true);

                    // The port is closed only on this success path. The catch path leaves it as it
                    // is.
                    sPort.Close();
                    return strRecData;
                }
                catch (Exception dae)
                {
                    cs.doMsgShow("Porta COM selecionada erroneamente . Por favor, conecte o medidor após a configuração."); ;
                    return dae.Message;

                }
                finally
                {
                    isUsing = false;
                }
            }
            cs.doMsgShow("Porta COM selecionada erroneamente . Por favor, conecte o medidor após a configuração.");
            return "Porta COM selecionada erroneamente . Por favor, conecte o medidor após a configuração.";
        }
        /// <summary>
        /// Splits the text on "\r" or "\n\r", then splits each line on spaces. A leading "\n" left
        /// over from a "\r\n" split is passed over by Trim and by int.TryParse's whitespace
        /// handling. Any line whose first token is an integer from 1 to 9999 becomes a row, whether
        /// or not DATA was seen. For example, "5 A B" is kept, while "0 A" and "10000 A" are
        /// dropped.
        /// </summary>
        public List<String[]> listdata(string strRecData)
        {
            List<String[]> ls = new List<string[]>();
            bool startFlag = false;
            string[] ss = strRecData.Split(new string[] { "\r", "\n\r" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in ss)
            {
                try
                {
                    string[] sa = s.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    if (sa.Length == 1)
                    {
                        string s0 = sa[0].Trim();
                        if (s0 == "DATA")
                        {
                            startFlag = true;
                        }
                        else if (startFlag)
                        {
                            if (s0.Length == 10)
                            {
                                ReceivedSN = s0;
                            }
                        }
                    }
                    // A line of only spaces yields an empty array, and sa[0] throws. The empty
                    // catch then skips that line.
                    int n = -1;
                    if (int.TryParse(sa[0], out n))
                        if (n > 0 && n < 10000)
                        {
                            ls.Add(sa);
                        }

                }
                catch { }
            }
            return ls;
        }

        public void ReceivedClear()
        {
            ReceivedFlag = "";
            ReceivedSN = "";
            ReceivedList.Clear();
        }
        /// <summary>
        /// Text decoded from readdatabuff by Run. It is rebuilt from the whole buffer on each pass.
        /// </summary>
        string strRecData = "";

        bool returndata = false;
        /// <summary>
        /// Busy-waits with no sleep until the current time passes receiveddatetime. Each pass
        /// re-decodes the entire buffer, so after the loop strRecData matches the buffer as of the
        /// last pass.
        /// </summary>
        private void Run()
        {
            TimeSpan ts = receiveddatetime - DateTime.Now;
            while (ts.TotalMilliseconds > 0)
            {
                ts = receiveddatetime - DateTime.Now;
                strRecData = "";
                if (readdatabuff != null)
                {
                    try
                    {
                        for (int j = 0; j < readdatabuff.Length; j++)
                        {
                            // Convert.ToChar maps each byte to the character with the same code, 0
                            // to 255.
                            strRecData += Convert.ToChar(readdatabuff[j]).ToString();
                        }
                        if (strRecData.Contains("END OF DATA")) returndata = false;
                    }
                    catch (Exception ex)
                    {
                        cs.logError(ex, "[ERROR   ]");
                    }
                }
            }

        }
        /// <summary>
        /// Reads every byte now available and builds a new array holding the old and new bytes.
        /// Swapping the reference means Run always sees a complete array. Each chunk also pushes
        /// the deadline forward.
        /// </summary>
        void sPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int count = sPort.BytesToRead;
            if (count != 0)
            {

                byte[] ReadDataBuffer = new byte[count];
                sPort.Read(ReadDataBuffer, 0, count);

                if (readdatabuff == null)
                {
                    readdatabuff = ReadDataBuffer;

                }
                else
                {
                    byte[] data1 = readdatabuff;
                    byte[] data2 = ReadDataBuffer;
                    byte[] data3 = new byte[data1.Length + data2.Length];
                    Array.Copy(data1, 0, data3, 0, data1.Length);
                    Array.Copy(data2, 0, data3, data1.Length, data2.Length);
                    readdatabuff = data3;
                }
                receiveddatetime = DateTime.Now.AddMilliseconds(ReceivedTimeout);
            }
        }

        /// <summary>
        /// sa is a listdata row, and the time comes from sa[1]. With 10 characters, characters 6 to
        /// 9 are read as HHmm. If it contains ":", the colons are removed, so "09:07" becomes 907.
        /// Otherwise sa[1] is parsed as it is. With fewer than three fields it returns true,
        /// leaving the outputs empty and the limits at -1. Exceptions, for example from a null
        /// drDef, are logged and return false.
        /// </summary>
        public bool getMealPrePostByTimeString(string[] sa, out string sMeal, out string sPrePost,out double dMin,  out double dMax,string sPrePostForce)
        {
            bool retv = true;
            sMeal = "";
            sPrePost = "";
            dMin = -1;
            dMax = -1;
            try
            {
                int hhmm = 0;
                if (sa.Length >= 3)
                {
                    String st = sa[1];
                    if (st.Length == 10)
                    {
                        hhmm = cs.strToInt(st.Substring(6, 4));
                    }
                    else
                        if (st.Contains(":"))
                    {
                        hhmm = cs.strToInt(st.Replace(":", ""));
                    }
                    else
                    {
                        hhmm = cs.strToInt(st);
                    }
                    // The six windows are checked in order and the first match wins. Bounds lose
                    // their colons, so "07:30" becomes 730, and plain integer comparison follows
                    // clock order.
                    if (hhmm >= cs.strToInt(drDef["Break_Pre_min"].ToString().Replace(":", ""))
                        && hhmm <= cs.strToInt(drDef["Break_Pre_max"].ToString().Replace(":", "")))
                    {
                        sMeal = "Breakfast";
                        sPrePost = "Pre";
                    }
                    else if (hhmm >= cs.strToInt(drDef["Break_Post_min"].ToString().Replace(":", ""))
                        && hhmm <= cs.strToInt(drDef["Break_Post_max"].ToString().Replace(":", "")))
                    {
                        sMeal = "Breakfast";
                        sPrePost = "Post";
                    }
                    else if (hhmm >= cs.strToInt(drDef["Lunch_Pre_min"].ToString().Replace(":", ""))
                        && hhmm <= cs.strToInt(drDef["Lunch_Pre_max"].ToString().Replace(":", "")))
                    {
                        sMeal = "Lunch";
                        sPrePost = "Pre";
                    }
                    else if (hhmm >= cs.strToInt(drDef["Lunch_Post_min"].ToString().Replace(":", ""))
                        && hhmm <= cs.strToInt(drDef["Lunch_Post_max"].ToString().Replace(":", "")))
                    {
                        sMeal = "Lunch";
                        sPrePost = "Post";
                    }
                    else if (hhmm >= cs.strToInt(drDef["Dinner_Pre_min"].ToString().Replace(":", ""))
                        && hhmm <= cs.strToInt(drDef["Dinner_Pre_max"].ToString().Replace(":", "")))
                    {
                        sMeal = "Dinner";
                        sPrePost = "Pre";
                    }
                    else if (hhmm >= cs.strToInt(drDef["Dinner_Post_min"].ToString().Replace(":", ""))
                        && hhmm <= cs.strToInt(drDef["Dinner_Post_max"].ToString().Replace(":", "")))
                    {
                        sMeal = "Dinner";
                        sPrePost = "Post";
                    }
                    else
                    {
                        // No window matched. The time is compared against Night_max on 2001-01-01.
                        string shhmm = hhmm.ToString("0000");
                        DateTime dtOfReceived = cs.strTodt("2001-01-01 " + shhmm.Substring(0, 2) + ":" + shhmm.Substring(2, 2) + ":00");
                        DateTime dtNightMax = cs.strTodt("2001-01-01 " + drDef["Night_max"].ToString() + ":00");
                        DateTime dt12 = cs.strTodt("2001-01-01 12:00:00");
                        // A Night_max before noon moves to the next day, so every time on
                        // 2001-01-01 falls before it. For example, with "02:00" both 23:30 and
                        // 15:00 become Night. With a Night_max of noon or later, only earlier
                        // times count.
                        if (dtNightMax < dt12) dtNightMax = dtNightMax.AddDays(1);
                        if (dtOfReceived < dtNightMax)
                        {
                            sMeal = "Night";
                            sPrePost = "";
                        }
                        else
                        {
                            retv = false;
                        }
                    }
                    // A non-empty sPrePostForce replaces whatever Pre or Post value the windows
                    // gave.
                    if (sPrePostForce != "") sPrePost = sPrePostForce;
                    // Night limits take precedence even over a forced value. Otherwise Pre or Post
                    // picks its limits, and anything else, including an empty result after a false
                    // return, gets the Normal limits.
                    if(sMeal== "Night")
                    {
                        dMin = cs.strToDouble(drDef["NightS_min"].ToString());
                        dMax = cs.strToDouble(drDef["NightS_max"].ToString());
                    }
                    else if (sPrePost == "Pre")
                    {
                        dMin = cs.strToDouble(drDef["Pre_meal_min"].ToString());
                        dMax = cs.strToDouble(drDef["Pre_meal_max"].ToString());
                    }
                    else if (sPrePost == "Post")
                    {
                        dMin = cs.strToDouble(drDef["Post_meal_min"].ToString());
                        dMax = cs.strToDouble(drDef["Post_meal_max"].ToString());
                    }
                    else
                    {
                        dMin = cs.strToDouble(drDef["Normal_min"].ToString());
                        dMax = cs.strToDouble(drDef["Normal_max"].ToString());
                    }
                }
            }
            catch(Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
                retv = false;
            }
            return retv;
        }
        /// <summary>
        /// Shared instance created once when the class is first used.
        /// </summary>
        public static mediClass mm = new mediClass();
    }
}
