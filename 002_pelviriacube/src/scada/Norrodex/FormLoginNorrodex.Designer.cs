namespace pelviria.cube.scada.Norrodex
{
    partial class FormLoginNorrodex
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
            this.lblID = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.edtID = new System.Windows.Forms.TextBox();
            this.edtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(20, 23);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(80, 20);
            this.lblID.Text = "ID";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(20, 58);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(80, 20);
            this.lblPassword.Text = "Senha";
            // 
            // edtID
            // 
            this.edtID.Location = new System.Drawing.Point(105, 20);
            this.edtID.Name = "edtID";
            this.edtID.Size = new System.Drawing.Size(180, 21);
            this.edtID.TabIndex = 0;
            // 
            // edtPassword
            // 
            this.edtPassword.Location = new System.Drawing.Point(105, 55);
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.PasswordChar = '*';
            this.edtPassword.Size = new System.Drawing.Size(180, 21);
            this.edtPassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(105, 95);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(85, 28);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Entrar";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormLoginNorrodex
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(310, 140);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.edtID);
            this.Controls.Add(this.edtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLoginNorrodex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLoginNorrodex_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblPassword;
        public System.Windows.Forms.TextBox edtID;
        public System.Windows.Forms.TextBox edtPassword;
        public System.Windows.Forms.Button btnLogin;
        public System.Windows.Forms.Button btnCancel;
    }
}
