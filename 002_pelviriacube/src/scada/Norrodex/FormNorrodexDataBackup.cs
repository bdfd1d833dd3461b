/*
 * Copies db.sqlite3 from the application's startup folder to a path picked in a save dialog. On
 * success the chosen path goes into the read-only box. On failure the error is logged and its
 * message shown, and the box keeps its earlier path.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace pelviria.cube.scada.Norrodex
{
    /// <summary>Copies db.sqlite3 to a file the user chooses; the counterpart of FormMedisignDataRestore.</summary>
    public partial class FormNorrodexDataBackup : Form
    {
        public FormNorrodexDataBackup()
        {
            InitializeComponent();
        }

        public void reload()
        {

        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog does nothing.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                try
                {
                    // The third argument, true, allows an existing file at the chosen path to be
                    // overwritten.
                    File.Copy(Path.Combine(Application.StartupPath, "db.sqlite3"), saveFileDialog1.FileName, true);
                    edtBackupFile.Text = saveFileDialog1.FileName;
                    cs.doMsgShow("Cópia de segurança salva.");
                }
                catch (Exception exception)
                {
                    cs.logError(exception, "[ERROR   ]");
                    cs.doMsgShow(exception.Message);
                }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
