/*
 * Creates one user_info row from the form: it requires a non-empty ID that no existing row uses,
 * then inserts the fields through DMDB.insertDic and closes with DialogResult.OK only when the
 * insert returns an id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace pelviria.cube.scada.Norrodex
{
    /// <summary>A new account in user_info (FormUserList's "Novo Administrador").</summary>
    public partial class FormAdminInfo : Form
    {
        bool isNew = true;

        public FormAdminInfo(bool isNew)
        {
            InitializeComponent();
            this.isNew = isNew;
            // Selects the first item, which is the permission text cs.IsAdmin looks for.
            comboPermission.SelectedIndex = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string userid = edtUserID.Text.Trim();
                if (userid == "")
                {
                    cs.doMsgShow("Por favor, introduza o ID de Usuário.");
                    return;
                }
                DMDB db = new DMDB("");
                // Any matching row means the ID is taken. The ID is passed as a parameter rather
                // than pasted into the SQL.
                if (db.sqlToDR("select idx from user_info where userid = @id", new Dictionary<string, object> { { "@id", userid } }) != null)
                {
                    cs.doMsgShow("Este ID de Usuário já existe.");
                    return;
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("userid", userid);
                dic.Add("name", edtName.Text);
                dic.Add("phonenum", edtPhone.Text);
                dic.Add("Email", edtEmail.Text);
                dic.Add("password", edtPassword.Text);
                // The displayed combo text itself is stored as the permission.
                dic.Add("permission", comboPermission.Text);
                dic.Add("dateofreg", DateTime.Now.ToString("yyyy-MM-dd"));
                // insertDic returns "" when the insert fails.
                if (db.insertDic("user_info", dic) == "")
                {
                    cs.doMsgShow("Falha ao salvar.");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and the dialog stays open.
                cs.logError(ex, "[ERROR   ]");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
