/*
 * Shows a modal login dialog. The Login button passes the trimmed ID and the untrimmed password to
 * doLogin, which looks up user_info and, on a match, fills the shared cs.emp* fields that the rest
 * of the program reads. A successful login sets DialogResult to OK before closing. Every other way
 * of closing ends the whole process in FormClosed, so the caller only gets control back after a
 * successful login.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormLoginNorrodex : Form
    {
        public FormLoginNorrodex()
        {
            InitializeComponent();
        }

        /// <summary>Checks the account in user_info and sets the cs.emp* members; false when refused.</summary>
        public bool doLogin(string userid, string password)
        {
            try
            {
                DMDB db = new DMDB("");
                // The ID and password go to the query as @id and @pw parameters. The account is
                // refused when no row comes back.
                DataRow dr = db.sqlToDR("select * from user_info where userid = @id and password = @pw",
                    new Dictionary<string, object> { { "@id", userid }, { "@pw", password } });
                if (dr == null)
                    return false;
                cs.empdr = dr;
                cs.empid = dr["userid"].ToString();
                cs.empname = dr["name"].ToString();
                cs.empno = dr["idx"].ToString();
                // Only a userid of exactly "admin" gets the fixed permission string, whatever its
                // permission column holds. Every other account uses the column as stored.
                cs.emppermission = cs.empid == "admin" ? "관리자" : dr["permission"].ToString();
                return true;
            }
            catch (Exception ex)
            {
                // A database or column error is logged and falls through to return false, so the
                // user sees the same message as for a wrong password.
                cs.logError(ex, "[ERROR   ]");
            }
            return false;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (doLogin(edtID.Text.Trim(), edtPassword.Text))
            {
                // DialogResult has to be OK before Close, because FormClosed reads it to decide
                // whether to kill the process.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                cs.doMsgShow("ID ou senha incorretos.", "Login");
                // Only the password is cleared, so the ID stays in place for another try.
                edtPassword.Text = "";
                edtPassword.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormLoginNorrodex_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cancel, the window's close box and any other close without OK all kill the current
            // process.
            if (DialogResult != DialogResult.OK)
                Process.GetCurrentProcess().Kill();
        }
    }
}
