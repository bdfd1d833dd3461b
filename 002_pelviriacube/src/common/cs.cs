/*
 * Holds process-wide static state and helpers: the logged-in account fields, a key=value settings
 * file beside the executable, daily log files under a log folder, and lenient number and date
 * conversions. Settings are re-read from disk on every get and rewritten whole on every set, both
 * under lockParam, while log appends run under lockLog. Settings errors go to logError, and
 * logging drops its own failures, so none of these helpers throw. DMDB takes its driver and
 * connection settings and reports its errors here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace pelviria.cube
{
    /// <summary>
    /// Program-wide state and helpers: the application name, the logged-in account, the local
    /// settings file (localparam.ini beside the exe), the error log (log\) and lenient conversions.
    /// </summary>
    public static class cs
    {
        public static string _APP = "norrodex";
        public static string _APPTITLE = "";
        public static string _FONT = "DejaVuSans.ttf";

        public static string empid = "";
        public static string empname = "";
        public static string empno = "";
        public static string emppermission = "";
        public static DataRow empdr = null;
        public static bool isTestMode = false;

        static readonly object lockParam = new object();
        static readonly object lockLog = new object();

        public static bool IsAdmin()
        {
            // A substring test, so any permission text containing the string counts. An empty
            // permission gives false.
            return emppermission.Contains("관리자");
        }

        static string paramFile { get { return Path.Combine(Application.StartupPath, "localparam.ini"); } }

        /// <summary>
        /// Each line splits at its first '=', with the key trimmed and the value kept as is, so "a
        /// = b" gives key "a" and value " b". Lines without '=', or starting with it, are skipped,
        /// and a later duplicate key wins. A missing file gives an empty dictionary.
        /// </summary>
        static Dictionary<string, string> paramRead()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (File.Exists(paramFile))
            {
                foreach (string line in File.ReadAllLines(paramFile, Encoding.UTF8))
                {
                    int p = line.IndexOf('=');
                    if (p > 0)
                        dic[line.Substring(0, p).Trim()] = line.Substring(p + 1);
                }
            }
            return dic;
        }

        /// <summary>
        /// The file is read on every call, so edits take effect without a restart. A missing key or
        /// a read error returns def.
        /// </summary>
        public static string LocalParamGet(string key, string def, bool b)
        {
            try
            {
                lock (lockParam)
                {
                    string v;
                    if (paramRead().TryGetValue(key, out v))
                        return v;
                }
            }
            catch (Exception ex)
            {
                logError(ex, "[ERROR   ]");
            }
            return def;
        }

        /// <summary>
        /// Read, change and rewrite all happen under one lock, so concurrent sets in this process
        /// keep each other's keys. The rewrite drops skipped lines and duplicate keys and writes
        /// UTF-8 without a byte order mark.
        /// </summary>
        public static void LocalParamSet(string key, string value, bool b)
        {
            try
            {
                lock (lockParam)
                {
                    Dictionary<string, string> dic = paramRead();
                    dic[key] = value;
                    List<string> lines = new List<string>();
                    foreach (var kv in dic)
                        lines.Add(kv.Key + "=" + kv.Value);
                    File.WriteAllLines(paramFile, lines, new UTF8Encoding(false));
                }
            }
            catch (Exception ex)
            {
                logError(ex, "[ERROR   ]");
            }
        }

        public static void logError(Exception ex, string prefix = "[ERROR   ]")
        {
            LogErrorMsg(prefix + " " + ex);
        }

        public static void LogErrorMsg(string msg)
        {
            logmsg(msg, "error", false);
        }

        public static void logmsg(string msg, string tag, bool b)
        {
            try
            {
                lock (lockLog)
                {
                    string dir = Path.Combine(Application.StartupPath, "log");
                    Directory.CreateDirectory(dir);
                    // One file per tag per day: tag "error" writes error_yyyyMMdd.txt, and ""
                    // writes log_yyyyMMdd.txt.
                    string file = Path.Combine(dir, (tag == "" ? "log" : tag) + "_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
                    File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + msg + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }

        public static DialogResult doMsgShow(string msg, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            return MessageBox.Show(msg, caption, buttons);
        }

        public static double strToDouble(object v)
        {
            double d;
            // Commas are stripped and '.' is the decimal point: "1,234.5" gives 1234.5, but "1,5"
            // gives 15. Null or unparsable input gives 0.
            if (v != null && double.TryParse(v.ToString().Trim().Replace(",", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            return 0;
        }

        public static int strToInt(object v)
        {
            // Truncates toward zero: 2.9 gives 2 and -2.9 gives -2.
            return (int)Math.Truncate(strToDouble(v));
        }

        static readonly string[] dtFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-dd H:mm:ss", "yyyy-MM-dd H:mm", "yyyyMMdd", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd" };

        /// <summary>
        /// A DateTime is returned unchanged. Text is tried against the fixed formats first, then by
        /// general invariant parsing, and otherwise yields DateTime.MinValue.
        /// </summary>
        public static DateTime strTodt(object v)
        {
            string s = v == null ? "" : v.ToString().Trim();
            if (v is DateTime)
                return (DateTime)v;
            DateTime dt;
            if (DateTime.TryParseExact(s, dtFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt;
            return DateTime.MinValue;
        }

        public static string dtToShortDateStr(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Maps English day names, as DayOfWeek.ToString() gives them, to Portuguese. Any other
        /// text is returned unchanged.
        /// </summary>
        public static string dayTrans(string day)
        {
            switch (day)
            {
                case "Sunday": return "Domingo";
                case "Monday": return "Segunda-feira";
                case "Tuesday": return "Terça-feira";
                case "Wednesday": return "Quarta-feira";
                case "Thursday": return "Quinta-feira";
                case "Friday": return "Sexta-feira";
                case "Saturday": return "Sábado";
            }
            return day;
        }
    }
}
