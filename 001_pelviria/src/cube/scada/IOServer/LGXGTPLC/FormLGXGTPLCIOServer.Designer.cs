namespace pelviria.cube.scada.IOServer.LGXGTPLC
{
    partial class FormLGXGTPLCIOServer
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTagList = new System.Windows.Forms.TabPage();
            this.tabPLC = new System.Windows.Forms.TabPage();
            this.cubePanel2 = new CubePanel();
            this.cubePanel1 = new CubePanel();
            this.gvTagList = new CubeDataGridView();
            this.cubeLabel1 = new pelviria.cube.cube.CubeLabel();
            this.txtLastTime = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabTagList.SuspendLayout();
            this.cubePanel2.SuspendLayout();
            this.cubePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvTagList)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabTagList);
            this.tabControl1.Controls.Add(this.tabPLC);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 562);
            this.tabControl1.TabIndex = 0;
            // 
            // tabTagList
            // 
            this.tabTagList.BackColor = System.Drawing.Color.Gainsboro;
            this.tabTagList.Controls.Add(this.cubePanel1);
            this.tabTagList.Controls.Add(this.cubePanel2);
            this.tabTagList.Location = new System.Drawing.Point(4, 24);
            this.tabTagList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabTagList.Name = "tabTagList";
            this.tabTagList.Padding = new System.Windows.Forms.Padding(10);
            this.tabTagList.Size = new System.Drawing.Size(792, 534);
            this.tabTagList.TabIndex = 0;
            this.tabTagList.Text = "Tag List";
            // 
            // tabPLC
            // 
            this.tabPLC.Location = new System.Drawing.Point(4, 22);
            this.tabPLC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPLC.Name = "tabPLC";
            this.tabPLC.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPLC.Size = new System.Drawing.Size(792, 536);
            this.tabPLC.TabIndex = 1;
            this.tabPLC.Text = "PLC";
            this.tabPLC.UseVisualStyleBackColor = true;
            // 
            // cubePanel2
            // 
            this.cubePanel2.BackColor = System.Drawing.Color.Gainsboro;
            this.cubePanel2.Controls.Add(this.txtLastTime);
            this.cubePanel2.Controls.Add(this.cubeLabel1);
            this.cubePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel2.Location = new System.Drawing.Point(10, 10);
            this.cubePanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cubePanel2.Name = "cubePanel2";
            this.cubePanel2.Size = new System.Drawing.Size(772, 35);
            this.cubePanel2.Style = "";
            this.cubePanel2.TabIndex = 1;
            // 
            // cubePanel1
            // 
            this.cubePanel1.BackColor = System.Drawing.Color.White;
            this.cubePanel1.Controls.Add(this.gvTagList);
            this.cubePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel1.Location = new System.Drawing.Point(10, 45);
            this.cubePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cubePanel1.Name = "cubePanel1";
            this.cubePanel1.Size = new System.Drawing.Size(772, 479);
            this.cubePanel1.Style = "";
            this.cubePanel1.TabIndex = 2;
            // 
            // gvTagList
            // 
            this.gvTagList.AllowUserToAddRows = false;
            this.gvTagList.AllowUserToDeleteRows = false;
            this.gvTagList.AllowUserToOrderColumns = true;
            this.gvTagList.AllowUserToResizeRows = false;
            this.gvTagList.BackgroundColor = System.Drawing.Color.White;
            this.gvTagList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvTagList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.gvTagList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvTagList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvTagList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvTagList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvTagList.FocusedRowHandle = 0;
            this.gvTagList.GridColor = System.Drawing.Color.White;
            this.gvTagList.Location = new System.Drawing.Point(0, 0);
            this.gvTagList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gvTagList.Name = "gvTagList";
            this.gvTagList.RowHeadersVisible = false;
            this.gvTagList.RowTemplate.Height = 36;
            this.gvTagList.Size = new System.Drawing.Size(772, 479);
            this.gvTagList.TabIndex = 0;
            this.gvTagList.VirtualMode = true;
            // 
            // cubeLabel1
            // 
            this.cubeLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cubeLabel1.Location = new System.Drawing.Point(7, 8);
            this.cubeLabel1.Name = "cubeLabel1";
            this.cubeLabel1.NewText = null;
            this.cubeLabel1.RotateAngle = 0;
            this.cubeLabel1.Size = new System.Drawing.Size(104, 20);
            this.cubeLabel1.TabIndex = 0;
            this.cubeLabel1.Text = "Tag List";
            this.cubeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLastTime
            // 
            this.txtLastTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtLastTime.Location = new System.Drawing.Point(589, 0);
            this.txtLastTime.Name = "txtLastTime";
            this.txtLastTime.Size = new System.Drawing.Size(183, 35);
            this.txtLastTime.TabIndex = 1;
            this.txtLastTime.Text = "-";
            this.txtLastTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormLGXGTPLCIOServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 562);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormLGXGTPLCIOServer";
            this.Text = "FormLGXGTPLCIOServer";
            this.Load += new System.EventHandler(this.FormLGXGTPLCIOServer_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabTagList.ResumeLayout(false);
            this.cubePanel2.ResumeLayout(false);
            this.cubePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvTagList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTagList;
        private System.Windows.Forms.TabPage tabPLC;
        private CubePanel cubePanel1;
        private CubeDataGridView gvTagList;
        private CubePanel cubePanel2;
        private pelviria.cube.cube.CubeLabel cubeLabel1;
        private System.Windows.Forms.Label txtLastTime;
    }
}
