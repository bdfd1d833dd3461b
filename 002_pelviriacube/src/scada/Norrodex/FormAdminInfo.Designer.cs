namespace pelviria.cube.scada.Norrodex
{
    partial class FormAdminInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblUserID = new System.Windows.Forms.Label();
            this.edtUserID = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.edtPhone = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.edtEmail = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.edtPassword = new System.Windows.Forms.TextBox();
            this.lblPermission = new System.Windows.Forms.Label();
            this.comboPermission = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUserID
            // 
            this.lblUserID.Location = new System.Drawing.Point(20, 23);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(110, 20);
            this.lblUserID.Text = "ID de Usuário";
            // 
            // edtUserID
            // 
            this.edtUserID.Location = new System.Drawing.Point(135, 20);
            this.edtUserID.Name = "edtUserID";
            this.edtUserID.Size = new System.Drawing.Size(200, 21);
            this.edtUserID.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 58);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(110, 20);
            this.lblName.Text = "Nome";
            // 
            // edtName
            // 
            this.edtName.Location = new System.Drawing.Point(135, 55);
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(200, 21);
            this.edtName.TabIndex = 1;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(20, 93);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(110, 20);
            this.lblPhone.Text = "Telefone";
            // 
            // edtPhone
            // 
            this.edtPhone.Location = new System.Drawing.Point(135, 90);
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Size = new System.Drawing.Size(200, 21);
            this.edtPhone.TabIndex = 2;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(20, 128);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(110, 20);
            this.lblEmail.Text = "E-mail";
            // 
            // edtEmail
            // 
            this.edtEmail.Location = new System.Drawing.Point(135, 125);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Size = new System.Drawing.Size(200, 21);
            this.edtEmail.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(20, 163);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(110, 20);
            this.lblPassword.Text = "Senha";
            // 
            // edtPassword
            // 
            this.edtPassword.Location = new System.Drawing.Point(135, 160);
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.Size = new System.Drawing.Size(200, 21);
            this.edtPassword.TabIndex = 4;
            this.edtPassword.PasswordChar = '*';
            // 
            // lblPermission
            // 
            this.lblPermission.Location = new System.Drawing.Point(20, 198);
            this.lblPermission.Name = "lblPermission";
            this.lblPermission.Size = new System.Drawing.Size(110, 20);
            this.lblPermission.Text = "Operador";
            // 
            // comboPermission
            // 
            this.comboPermission.Location = new System.Drawing.Point(135, 195);
            this.comboPermission.Name = "comboPermission";
            this.comboPermission.Size = new System.Drawing.Size(200, 21);
            this.comboPermission.TabIndex = 5;
            this.comboPermission.Items.AddRange(new object[] { "관리자", "Operador" });
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(135, 235);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Salvar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(240, 235);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Fechar";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormAdminInfo
            // 
            this.AcceptButton = this.btnSave;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 280);
            this.Controls.Add(this.lblUserID);
            this.Controls.Add(this.edtUserID);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.edtName);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.edtPhone);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.edtEmail);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.edtPassword);
            this.Controls.Add(this.lblPermission);
            this.Controls.Add(this.comboPermission);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdminInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Novo Administrador";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblUserID;
        public System.Windows.Forms.TextBox edtUserID;
        private System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label lblPhone;
        public System.Windows.Forms.TextBox edtPhone;
        private System.Windows.Forms.Label lblEmail;
        public System.Windows.Forms.TextBox edtEmail;
        private System.Windows.Forms.Label lblPassword;
        public System.Windows.Forms.TextBox edtPassword;
        private System.Windows.Forms.Label lblPermission;
        public System.Windows.Forms.ComboBox comboPermission;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnClose;
    }
}
