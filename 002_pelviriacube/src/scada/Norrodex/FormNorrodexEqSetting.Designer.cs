namespace pelviria.cube.scada.Norrodex
{
    partial class FormNorrodexEqSetting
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
            this.lblPort = new System.Windows.Forms.Label();
            this.btnSetTime = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(20, 20);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(270, 20);
            // 
            // btnSetTime
            // 
            this.btnSetTime.Location = new System.Drawing.Point(20, 50);
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new System.Drawing.Size(270, 30);
            this.btnSetTime.TabIndex = 0;
            this.btnSetTime.Text = "Acertar relógio do medidor";
            this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(20, 88);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(270, 30);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Apagar dados do medidor";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(205, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Fechar";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormNorrodexEqSetting
            // 
            this.ClientSize = new System.Drawing.Size(310, 175);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.btnSetTime);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNorrodexEqSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Medidor";
            this.Load += new System.EventHandler(this.FormNorrodexEqSetting_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblPort;
        public System.Windows.Forms.Button btnSetTime;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnClose;
    }
}
