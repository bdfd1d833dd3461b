using System;
using System.IO;
using System.Windows.Forms;

namespace pelviria.cube
{
    static class Program
    {
        /// <summary>
        /// The start: runs in the exe folder (menu\, font\, sql\, db.sqlite3 are read relative to it),
        /// takes the application from setting app (menu\menu_&lt;app&gt;.xlsx) and opens the shell.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Directory.SetCurrentDirectory(Application.StartupPath);
            cs._APP = cs.LocalParamGet("app", "norrodex", false);
            cs._FONT = "DejaVuSans.ttf";
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
