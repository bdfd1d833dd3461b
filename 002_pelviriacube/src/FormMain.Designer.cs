namespace pelviria.cube
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.pForm = new CubePanel();
            this.pTop = new CubePanel();
            this.pTopMenu = new CubePanel();
            this.txtHB = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.Label();
            this.cubePanel1 = new CubePanel();
            this.btnmult = new CustomControls.RJControls.RJButton();
            this.btnmin = new CustomControls.RJControls.RJButton();
            this.btnExit = new CustomControls.RJControls.RJButton();
            this.pLogo = new CubePanel();
            this.pTop.SuspendLayout();
            this.pTopMenu.SuspendLayout();
            this.cubePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pForm
            // 
            this.pForm.Caption = "";
            this.pForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pForm.FillColor = System.Drawing.Color.White;
            this.pForm.Location = new System.Drawing.Point(0, 60);
            this.pForm.Name = "pForm";
            this.pForm.Radius = 5;
            this.pForm.Size = new System.Drawing.Size(1339, 704);
            this.pForm.Style = "";
            this.pForm.TabIndex = 1;
            this.pForm.Paint += new System.Windows.Forms.PaintEventHandler(this.pForm_Paint);
            // 
            // pTop
            // 
            this.pTop.BackColor = System.Drawing.Color.FromArgb(39, 44, 74);
            this.pTop.Caption = "";
            this.pTop.Controls.Add(this.pTopMenu);
            this.pTop.Controls.Add(this.pLogo);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.FillColor = System.Drawing.Color.White;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Padding = new System.Windows.Forms.Padding(10);
            this.pTop.Radius = 5;
            this.pTop.Size = new System.Drawing.Size(1339, 60);
            this.pTop.Style = "";
            this.pTop.TabIndex = 0;
            // 
            // pTopMenu
            // 
            this.pTopMenu.Caption = "";
            this.pTopMenu.Controls.Add(this.txtHB);
            this.pTopMenu.Controls.Add(this.txtTime);
            this.pTopMenu.Controls.Add(this.cubePanel1);
            this.pTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTopMenu.FillColor = System.Drawing.Color.White;
            this.pTopMenu.Location = new System.Drawing.Point(130, 10);
            this.pTopMenu.Name = "pTopMenu";
            this.pTopMenu.Radius = 5;
            this.pTopMenu.Size = new System.Drawing.Size(1199, 40);
            this.pTopMenu.Style = "";
            this.pTopMenu.TabIndex = 0;
            // 
            // txtHB
            // 
            this.txtHB.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtHB.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtHB.ForeColor = System.Drawing.Color.White;
            this.txtHB.Location = new System.Drawing.Point(807, 0);
            this.txtHB.Name = "txtHB";
            this.txtHB.Size = new System.Drawing.Size(87, 40);
            this.txtHB.TabIndex = 17;
            this.txtHB.Text = "-";
            this.txtHB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTime
            // 
            this.txtTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtTime.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTime.ForeColor = System.Drawing.Color.White;
            this.txtTime.Location = new System.Drawing.Point(894, 0);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(168, 40);
            this.txtTime.TabIndex = 14;
            this.txtTime.Text = "-";
            this.txtTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cubePanel1
            // 
            this.cubePanel1.Caption = "";
            this.cubePanel1.Controls.Add(this.btnmult);
            this.cubePanel1.Controls.Add(this.btnmin);
            this.cubePanel1.Controls.Add(this.btnExit);
            this.cubePanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.cubePanel1.FillColor = System.Drawing.Color.White;
            this.cubePanel1.Location = new System.Drawing.Point(1062, 0);
            this.cubePanel1.Name = "cubePanel1";
            this.cubePanel1.Radius = 5;
            this.cubePanel1.Size = new System.Drawing.Size(137, 40);
            this.cubePanel1.Style = "";
            this.cubePanel1.TabIndex = 16;
            this.cubePanel1.Visible = false;
            // 
            // btnmult
            // 
            this.btnmult.BackColor = System.Drawing.Color.Transparent;
            this.btnmult.BackgroundColor = System.Drawing.Color.Transparent;
            this.btnmult.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnmult.BorderRadius = 0;
            this.btnmult.BorderSize = 0;
            this.btnmult.FlatAppearance.BorderSize = 0;
            this.btnmult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmult.ForeColor = System.Drawing.Color.White;
            this.btnmult.Image = ((System.Drawing.Image)(resources.GetObject("btnmult.Image")));
            this.btnmult.Location = new System.Drawing.Point(67, 3);
            this.btnmult.Name = "btnmult";
            this.btnmult.Size = new System.Drawing.Size(36, 36);
            this.btnmult.TabIndex = 18;
            this.btnmult.TextColor = System.Drawing.Color.White;
            this.btnmult.UseVisualStyleBackColor = false;
            this.btnmult.Click += new System.EventHandler(this.btnmult_Click);
            // 
            // btnmin
            // 
            this.btnmin.BackColor = System.Drawing.Color.Transparent;
            this.btnmin.BackgroundColor = System.Drawing.Color.Transparent;
            this.btnmin.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnmin.BorderRadius = 0;
            this.btnmin.BorderSize = 0;
            this.btnmin.FlatAppearance.BorderSize = 0;
            this.btnmin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmin.ForeColor = System.Drawing.Color.White;
            this.btnmin.Image = ((System.Drawing.Image)(resources.GetObject("btnmin.Image")));
            this.btnmin.Location = new System.Drawing.Point(35, 3);
            this.btnmin.Name = "btnmin";
            this.btnmin.Size = new System.Drawing.Size(36, 36);
            this.btnmin.TabIndex = 17;
            this.btnmin.TextColor = System.Drawing.Color.White;
            this.btnmin.UseVisualStyleBackColor = false;
            this.btnmin.Click += new System.EventHandler(this.btnmin_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundColor = System.Drawing.Color.Transparent;
            this.btnExit.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.btnExit.BorderRadius = 0;
            this.btnExit.BorderSize = 0;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(98, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(36, 36);
            this.btnExit.TabIndex = 16;
            this.btnExit.TextColor = System.Drawing.Color.White;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pLogo
            // 
            this.pLogo.Caption = "";
            this.pLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLogo.FillColor = System.Drawing.Color.White;
            this.pLogo.Location = new System.Drawing.Point(10, 10);
            this.pLogo.Name = "pLogo";
            this.pLogo.Radius = 5;
            this.pLogo.Size = new System.Drawing.Size(120, 40);
            this.pLogo.Style = "";
            this.pLogo.TabIndex = 1;
            this.pLogo.DoubleClick += new System.EventHandler(this.pLogo_DoubleClick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1339, 764);
            this.Controls.Add(this.pForm);
            this.Controls.Add(this.pTop);
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResizeEnd += new System.EventHandler(this.FormMain_ResizeEnd);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseClick);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.pTop.ResumeLayout(false);
            this.pTopMenu.ResumeLayout(false);
            this.cubePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CubePanel pTop;
        private CubePanel pTopMenu;
        private CubePanel pLogo;
        private CubePanel pForm;
        private System.Windows.Forms.Label txtTime;
        private CubePanel cubePanel1;
        private CustomControls.RJControls.RJButton btnExit;
        private System.Windows.Forms.Label txtHB;
        private CustomControls.RJControls.RJButton btnmult;
        private CustomControls.RJControls.RJButton btnmin;
    }
}
