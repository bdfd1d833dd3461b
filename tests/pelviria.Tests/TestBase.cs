using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pelviria.Tests
{
    /// <summary>Shared test helpers: a fresh settings file and database beside the test assembly, and dialog closing.</summary>
    public static class T
    {
        public static string Dir { get { return Application.StartupPath; } }

        /// <summary>Starts each test from a fresh localparam.ini (given key=value lines) and a fresh db.sqlite3.</summary>
        public static void Fresh(params string[] settings)
        {
            File.WriteAllLines(Path.Combine(Dir, "localparam.ini"), settings);
            File.Delete(Path.Combine(Dir, "db.sqlite3"));
            Directory.SetCurrentDirectory(Dir);
            // Mono's file dialogs open on ~/Desktop, or the last folder kept in ~/.mono/mwf_config, and stop
            // on a message box where that folder is missing (e.g. an earlier checkout's test folder)
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Directory.CreateDirectory(Path.Combine(home, "Desktop"));
            File.Delete(Path.Combine(home, ".mono", "mwf_config"));
        }

        /// <summary>
        /// Runs action while a timer answers each modal dialog that opens: answer gets the dialog and
        /// closes it. A dialog still open 2 s after its answer (e.g. a file dialog still loading) is answered again.
        /// </summary>
        public static void WithDialogs(Action action, Action<Form> answer)
        {
            var answered = new System.Collections.Generic.Dictionary<Form, DateTime>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    DateTime last;
                    if (f.Modal && f.Visible && (!answered.TryGetValue(f, out last) || (DateTime.Now - last).TotalSeconds > 2))
                    {
                        answered[f] = DateTime.Now;
                        answer(f);
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Clicks the button with the given text on a dialog (a message box's Yes/No/OK).</summary>
        public static void Click(Form f, string text)
        {
            foreach (Control c in All(f))
                if (c is Button && c.Text.Replace("&", "") == text)
                {
                    ((Button)c).PerformClick();
                    return;
                }
            f.Close();
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        /// <summary>Lets queued UI messages run.</summary>
        public static void Pump(int ms = 100)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
