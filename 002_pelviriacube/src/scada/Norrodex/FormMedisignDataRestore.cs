/*
 * Lets the user pick a .sqlite3 file and stores its path under the local setting "restorefile", or
 * cancel a pending restore by clearing that setting. On load the text box shows the stored path,
 * and it stays in step with the setting after each pick or cancel. The shown code only records the
 * path; its message says it takes effect after restart.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormMedisignDataRestore : Form
    {
        public System.Data.DataRow drEmpGlucose = null;
        public bool bb = false, ch = true;

        public FormMedisignDataRestore()
        {
            InitializeComponent();
        }

        public void reload()
        {

        }

        private void rjButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Dismissing the dialog leaves the setting and the text box unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                try
                {
                    string fnm = openFileDialog1.FileName;
                    // The setting is written before the text box changes, so if writing throws,
                    // the box keeps the old path.
                    cs.LocalParamSet("restorefile", fnm, false);
                    edtRestoreFile.Text = fnm;
                    cs.doMsgShow("Ajustes salvos. Farão efeito após o re-início.");
                }
                catch (Exception exception)
                {
                    cs.logError(exception, "[ERROR   ]");
                    cs.doMsgShow(exception.Message);
                }
            return;
        }

        private void rjButton2_Click(object sender, EventArgs e)
        {
            // Answering No changes nothing.
            if (cs.doMsgShow("Deseja cancelar restauração do arquivo?", "Confirmar", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // The stored setting is cleared whenever a restore is pending, even when its
                    // file has since been moved or deleted.
                    if (edtRestoreFile.Text != "")
                    {
                        edtRestoreFile.Text = "";
                        cs.LocalParamSet("restorefile", "", false);
                        cs.doMsgShow("Succesfully Cancelar ajustear");
                    }
                }
                catch (Exception exception)
                {
                    // Failures here are only logged; the user sees no message.
                    cs.logError(exception, "[ERROR   ]");
                }
            }
        }

        private void FormMedisignDataRestore_Load(object sender, EventArgs e)
        {
            // An empty default means no restore is pending, which the cancel button's non-empty
            // check relies on.
            edtRestoreFile.Text = cs.LocalParamGet("restorefile", "", false);
        }
    }
}
