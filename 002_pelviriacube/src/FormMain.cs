/*
 * Builds the application's main window: on construction it can swap in a database file chosen for
 * restore, and on load it shows a login dialog, builds the top menu from the rows of an Excel
 * workbook and can open a start form. Choosing a menu entry creates the form named in that entry's
 * row by reflection, or reuses one cached in dicForm under its menu path, then shows it in pForm
 * or as a modal dialog and calls the entry's init method. A background thread updates the clock
 * label once a second. Closing the window asks for confirmation and then kills the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using pelviria.cube.cube;
using TradeWright.UI.Forms;
using System.IO;
using System.Data.SQLite;
using Vip.Notification;
using pelviria.cube.scada;
using pelviria.cube.scada.Norrodex;

namespace pelviria.cube
{
    public partial class FormMain : Form, IMessageFilter
    {
        /// <summary>
        /// Watches pForm for left clicks so an open menu popup can be closed from FormMain_Load's
        /// handler.
        /// </summary>
        private MessageSnatcher _snatcher;

        /// <summary>
        /// Holds the first FormMain built; later instances do not replace it.
        /// </summary>
        public static FormMain fMain;

        /// <summary>
        /// Win32 message codes: a left-button press in the non-client area, the caption hit-test
        /// result, and a left-button press in the client area.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        public const int WM_LBUTTONDOWN = 0x0201;

        public cube.CubeTopMenu menuTop;
        cube.CubeXls menuXls;

        public FormMain()
        {
            InitializeComponent();

            // A non-empty restorefile value is cleared before the copy is tried, so the restore is
            // attempted only once even if it fails.
            string restorefile = cs.LocalParamGet("restorefile", "", false);
            if (restorefile != "")
            {
                cs.LocalParamSet("restorefile", "", false);
                try
                {
                    if(File.Exists(restorefile))
                    {
                        // The current db.sqlite3 is first copied to a name with a yyyyMMddHHmmss
                        // timestamp, then replaced by the restore file. If db.sqlite3 is missing,
                        // File.Copy throws and the error is logged without restoring anything.
                        string dbfile = Application.StartupPath + "\\db.sqlite3";
                        string backupfile = Application.StartupPath + "\\db_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".sqlite3";

                        File.Copy(dbfile, backupfile);
                        File.Delete(dbfile);
                        File.Copy(restorefile, dbfile);
                    }
                }
                catch(Exception ex)
                {
                    cs.logError(ex);
                }
            }
            if(fMain == null)
            {
                fMain = this;
                if(cs.LocalParamGet("isdev", "", false) != "1")
                {
                }
            }

            // Registers this form to see every message on the UI thread before it is dispatched;
            // FormMain_FormClosed removes it again.
            Application.AddMessageFilter(this);
            try
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\temp");
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\log");
            }
            catch (Exception ex)
            {
                cs.logError(ex);
            }
        }



        public bool PreFilterMessage(ref Message m)
        {
            try
            {
                //FormMain
                if (m.HWnd == this.Handle)
                {
                    if (m.Msg == WM_LBUTTONDOWN)
                    {
                        Point pos = new Point(m.LParam.ToInt32());
                    }
                }
            }
            catch (Exception ex)
            {
                cs.logError(ex);
            }

            // Returning false lets each message go on to its target control unchanged.
            return false;
        }

        public void menuInit()
        {
            try
            {
                // With cs._APP set to "x", this reads menu\menu_x.xlsx through a copy named
                // temp\tempxlsupload_<yyMMdd_HHmmss>.menu_x.xlsx.
                string menuFile = @"menu_" + cs._APP + ".xlsx";
                menuFile = Application.StartupPath + "\\menu\\" + menuFile;
                string tempfile = Application.StartupPath + @"\temp\tempxlsupload_" + DateTime.Now.ToString("yyMMdd_HHmmss") + "." + Path.GetFileNameWithoutExtension(menuFile) + ".xlsx";
                File.Copy(menuFile, tempfile);
                menuXls = new cube.CubeXls(tempfile, "menu");

                // Row 1 is the header, so row r maps to Rows[r - 2]. Reading stops at the first
                // row whose first column is empty.
                for (int r = 2; r <= menuXls.RowCount; r++)
                {
                    string menu1 = menuXls.v(r, 1);
                    if (menu1 == "")
                        break;

                    List<string> l = new List<string>();
                    l.Add(menuXls.v(r, "대메뉴"));
                    l.Add(menuXls.v(r, "중메뉴"));
                    l.Add(menuXls.v(r, "소메뉴"));
                    menuTop.menuAdd(l, menuXls.Rows[r - 2]);
                }
                menuTop.remake();
                // Removing the handler before adding it keeps exactly one subscription when
                // pLogo_DoubleClick runs menuInit again.
                menuTop.MenuClick -= menu_Click;
                menuTop.MenuClick += menu_Click;
                try
                {
                    // The window title comes from the information sheet, in the row whose item is
                    // "title", column value. If that fails, only the title is skipped.
                    CubeXls xls_information = new cube.CubeXls(tempfile, "information");
                    cs._APPTITLE = xls_information.v("item", "title", "value");
                    this.Text = cs._APPTITLE;
                }
                catch (Exception ex)
                {
                    cs.logError(ex);
                }
            }
            catch (Exception ex)
            {
                cs.logError(ex);
            }
        }

        private void pForm_LeftMouseClick(object sender, EventArgs e)
        {
            menuTop.CloseMenuPopup();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // A left click inside pForm closes any open menu popup.
            _snatcher = new MessageSnatcher(pForm);
            _snatcher.LeftMouseClickOccured += pForm_LeftMouseClick;


            try
            {
                string imgFile = Application.StartupPath + @"\image\" + cs._APP + ".png";
                if (File.Exists(imgFile))
                {
                    pLogo.BackgroundImage = Image.FromFile(imgFile.Replace('\\', Path.DirectorySeparatorChar));
                    pLogo.BackgroundImageLayout = ImageLayout.Zoom;
                }

                string icoFile = Application.StartupPath + @"\image\" + cs._APP + ".ico";
                if (File.Exists(icoFile))
                {
                    // The icon is read through a stream that is closed once the Icon is built.
                    using (FileStream fs = File.OpenRead(icoFile))
                    {
                        this.Icon = new Icon(fs);
                    }
                }
            }
            catch (Exception ex)
            {
                cs.logError(ex);
            }

            // The login dialog is modal, so the menu is built only after it closes. It is skipped
            // when isdev is "1".
            if(cs.LocalParamGet("isdev", "", false) != "1")
            {
                var loginForm = new scada.Norrodex.FormLoginNorrodex();
                loginForm.ShowDialog();
            }
            // menuTop has to exist before menuInit, which adds the rows to it. SubMenuY set to the
            // top bar's height (60 in the designer) places submenus below that bar.
            menuTop = new cube.CubeTopMenu(pTopMenu, this);
            menuTop.SubMenuY = pTop.Height;
            menuInit();

            // A startclass value names a form type that opens as its own borderless, centered
            // window while the main window is hidden. Its public reload method is called first if
            // it has one.
            string startClassName = cs.LocalParamGet("startclass", "", false);
            if (startClassName != "")
            {
                this.Hide();
                try
                {
                    Form form = (Form)Activator.CreateInstance(Type.GetType(startClassName));

                    var method = form.GetType().GetMethod("reload");
                    if (method != null)
                    {
                        method.Invoke(form, null);
                    }

                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.FormBorderStyle = FormBorderStyle.None;
                    if (cs.LocalParamGet("ispop", "", false) == "1")
                    {
                        form.WindowState = FormWindowState.Maximized;
                    }

                    form.Show();

                    form.BringToFront();
                    form.Focus();

                }
                catch (Exception ex)
                {
                    cs.logError(ex);
                }
            }

            // A startmenu form is embedded in pForm and cached under the key
            // "Monitoring.Overview.", so a menu entry whose three menu columns build that key
            // reuses this instance.
            string startMenuName = cs.LocalParamGet("startmenu", "", false);
            if (startMenuName != "")
            {
                try
                {
                    Form form = (Form)Activator.CreateInstance(Type.GetType(startMenuName));

                    var method = form.GetType().GetMethod("reload");
                    if (method != null)
                    {
                        method.Invoke(form, null);
                    }

                    form.TopLevel = false;
                    form.FormBorderStyle = FormBorderStyle.None;
                    form.Dock = DockStyle.Fill;
                    pForm.Controls.Add(form);
                    pForm.Tag = form;
                    form.Show();
                    dicForm.Add("Monitoring.Overview.", form);

                    if (cs.LocalParamGet("ispop", "", false) == "1")
                    {
                        form.WindowState = FormWindowState.Maximized;
                    }
                }
                catch (Exception ex)
                {
                    cs.logError(ex);
                }
            }

            // A thread made this way is a foreground thread, and its loop never ends, so the Kill
            // in FormMain_FormClosed and btnExit_Click is what stops it.
            Thread t1 = new Thread(new ThreadStart(() => doLoop()));
            t1.Start();
        }

        public void doLoop()
        {
            while (true)
            {
                try
                {
                    // Invoke runs the label update on the UI thread, which owns txtTime. An
                    // exception such as one from Invoke is logged and the loop keeps running.
                    Invoke((Action)(() =>
                    {
                        txtTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }));
                }
                catch (Exception ex)
                {
                    cs.logError(ex);
                }
                Thread.Sleep(1000);
            }
        }

        private void pLogo_DoubleClick(object sender, EventArgs e)
        {
            menuInit();
        }

        private void FormMain_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void menu_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender is a menu row of the same type menuInit passes to menuAdd; its
                // columns supply the form type, table, init method and parameter string.
                cube.CubeXls.CubeXlsRow menuRow = (cube.CubeXls.CubeXlsRow)sender;
                Form form = null;
                // The menu path is the three menu columns joined by dots, for example "A.B.C", and
                // it is also the dicForm key.
                string menu = menuRow["대메뉴"] + "." + menuRow["중메뉴"] + "." + menuRow["소메뉴"];
                string formType = menuRow["화면형식"];
                string tableName = menuRow["테이블"];
                string funcName = menuRow["기본함수"];
                string arg = menuRow["파라미터"];
                // The value "테이블" is shorthand for the generic table viewer type.
                if (formType == "테이블")
                {
                    formType = "pelviria.FormTableViewer";
                }

                Type type = Type.GetType(formType);


                if (!dicForm.TryGetValue(menu, out form))
                {
                    form = (Form)Activator.CreateInstance(type);
                    if (form != null)
                    {
                        form.Icon = Icon;
                        // When the parameter string contains "modal;", the form is neither cached
                        // nor embedded, so each click creates a new dialog.
                        if(arg.Contains("modal;"))
						{
                            // shown below, after its init function is set to run
                        }
                        else
						{
                            form.TopLevel = false;
                            form.FormBorderStyle = FormBorderStyle.None;
                            form.Dock = DockStyle.Fill;
                            form.Text = menu;
                            form.Tag = menuRow;
                            dicForm.Add(menu, form);
                        }
                    }
                }
                else
                {

                }

                if (arg.Contains("modal;"))
				{

                }
				else
				{
                    // Only one embedded form is visible at a time. The previous one is hidden but
                    // stays cached in dicForm, keeping its state.
                    if (pForm.Tag != null)
                    {
                        ((Form)pForm.Tag).Hide();
                    }

                    pForm.Controls.Add(form);
                    form.Show();
                    pForm.Tag = form;
                }

                if (form is pelviria.FormTableViewer) ((pelviria.FormTableViewer)form).table = tableName;
                // The init method is found by the name in the 기본함수 column.
                System.Reflection.MethodInfo mi_screen = type.GetMethod(funcName);

                // A parameterless init method gets no arguments; otherwise it gets the whole
                // parameter string as its single argument.
                object[] args_screen = mi_screen.GetParameters().Length == 0 ? null : new object[] { arg };
                if (arg.Contains("modal;"))
                {
                    // The init function runs once the dialog is up, after its Load.
                    form.Shown += (s, ev) => mi_screen.Invoke(form, args_screen);
                    // ShowDialog blocks until the dialog closes, and the dialog is then disposed.
                    form.ShowDialog();
                    form.Dispose();
                }
                else
                    mi_screen.Invoke(form, args_screen);
            }
            catch (Exception ex)
            {
                cs.logError(ex);
            }
        }

        /// <summary>
        /// Caches embedded forms by menu path, for example "A.B.C", so they can be shown again
        /// without being recreated.
        /// </summary>
        public Dictionary<string, Form> dicForm = new Dictionary<string, Form>();

        /// <summary>
        /// Tracks the btnmult toggle: false means the next click sets the fixed size, true means it
        /// sets the working-area size.
        /// </summary>
        public bool winSize = false;
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Application.RemoveMessageFilter(this);
            }
            catch (Exception ex)
            {
                cs.logError(ex);
            }
            // Ending the process also stops the clock thread started in FormMain_Load.
            Process.GetCurrentProcess().Kill();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Kills the process directly, so FormMain_FormClosing's confirmation prompt does not
            // appear.
            Process.GetCurrentProcess().Kill();
        }

        private void pForm_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnmin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnmult_Click(object sender, EventArgs e)
        {
            // The first click sets 1400x1000. The next sets the size to the primary screen's
            // working area, and later clicks keep alternating.
            if (winSize == false)
            {
                this.Size = new System.Drawing.Size(1400, 1000);
                winSize = true;
            }
            else
            {
                int height = Screen.PrimaryScreen.WorkingArea.Height;
                int width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Size = new System.Drawing.Size(width, height);
                winSize = false;
            }
        }

        private void FormMain_ResizeEnd(object sender, EventArgs e)
        {

        }

        private void FormMain_Resize(object sender, EventArgs e)
        {
            try
            {
                // Repaints the top bar and the menu panel right away so they redraw at the new
                // size. Any exception is logged and the resize carries on.
                pTop.Invalidate();
                pTop.Refresh();
                pTopMenu.Invalidate();
                pTopMenu.Refresh();
                menuTop.panel.Invalidate();
                menuTop.panel.Refresh();
            }
            catch (Exception ex)
            {
                cs.logError(ex);
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close, so the window stays open.
            if (cs.doMsgShow("Sair do programa?", "Confirmar", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }
    }
}
