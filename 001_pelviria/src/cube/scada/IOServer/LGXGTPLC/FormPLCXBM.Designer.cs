namespace pelviria.cube.scada.IOServer.LGXGTPLC
{
    partial class FormPLCXBM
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
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.Label();
            this.lblLastError = new System.Windows.Forms.Label();
            this.txtLastError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(20, 20);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(120, 20);
            this.lblAddress.Text = "PLC (XGT FEnet)";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(150, 20);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(400, 20);
            this.txtAddress.Text = "-";
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(20, 50);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(120, 20);
            this.lblState.Text = "연결 상태";
            // 
            // txtState
            // 
            this.txtState.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.txtState.Location = new System.Drawing.Point(150, 50);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(400, 20);
            this.txtState.Text = "연결 안 됨";
            // 
            // lblLastError
            // 
            this.lblLastError.Location = new System.Drawing.Point(20, 80);
            this.lblLastError.Name = "lblLastError";
            this.lblLastError.Size = new System.Drawing.Size(120, 20);
            this.lblLastError.Text = "최근 오류";
            // 
            // txtLastError
            // 
            this.txtLastError.Location = new System.Drawing.Point(150, 80);
            this.txtLastError.Name = "txtLastError";
            this.txtLastError.Size = new System.Drawing.Size(600, 60);
            this.txtLastError.Text = "-";
            // 
            // FormPLCXBM
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 536);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblLastError);
            this.Controls.Add(this.txtLastError);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "FormPLCXBM";
            this.Text = "PLC";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label txtAddress;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label txtState;
        private System.Windows.Forms.Label lblLastError;
        private System.Windows.Forms.Label txtLastError;
    }
}
