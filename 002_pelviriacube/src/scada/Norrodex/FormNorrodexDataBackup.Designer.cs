namespace pelviria.cube.scada.Norrodex
{
    partial class FormNorrodexDataBackup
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
            this.btnBackup = new CustomControls.RJControls.RJButton();
            this.btnClose = new CustomControls.RJControls.RJButton();
            this.label1 = new System.Windows.Forms.Label();
            this.edtBackupFile = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // btnBackup
            // 
            this.btnBackup.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnBackup.BorderColor = System.Drawing.Color.Silver;
            this.btnBackup.BorderRadius = 10;
            this.btnBackup.BorderSize = 1;
            this.btnBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackup.Location = new System.Drawing.Point(25, 20);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(105, 90);
            this.btnBackup.TabIndex = 0;
            this.btnBackup.Text = "Salvar cópia de segurança";
            this.btnBackup.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnClose.BorderColor = System.Drawing.Color.Silver;
            this.btnClose.BorderRadius = 10;
            this.btnClose.BorderSize = 1;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(140, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 90);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Fechar";
            this.btnClose.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 130);
            this.label1.Name = "label1";
            this.label1.Text = "Arquivo de cópia de segurança";
            // 
            // edtBackupFile
            // 
            this.edtBackupFile.Location = new System.Drawing.Point(25, 150);
            this.edtBackupFile.Name = "edtBackupFile";
            this.edtBackupFile.ReadOnly = true;
            this.edtBackupFile.Size = new System.Drawing.Size(580, 21);
            this.edtBackupFile.TabIndex = 2;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "*.sqlite3";
            this.saveFileDialog1.Filter = "Data DB(*.sqlite3)|*.sqlite3";
            // 
            // FormNorrodexDataBackup
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 195);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edtBackupFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNorrodexDataBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cópia de segurança";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CustomControls.RJControls.RJButton btnBackup;
        private CustomControls.RJControls.RJButton btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtBackupFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
