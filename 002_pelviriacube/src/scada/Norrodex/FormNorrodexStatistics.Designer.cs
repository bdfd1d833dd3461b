
namespace pelviria.cube.scada.Norrodex
{
    partial class FormNorrodexStatistics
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNorrodexStatistics));
            this.cubePanel2 = new CubePanel();
            this.cubePanel1 = new CubePanel();
            this.gvEmpDataList = new CubeDataGridView();
            this.cubePanel3 = new CubePanel();
            this.cubePanel4 = new CubePanel();
            this.dtpTo = new CubeDateTimePicker();
            this.dtpFrom = new CubeDateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExcel = new CustomControls.RJControls.RJButton();
            this.btnEmpReload = new CustomControls.RJControls.RJButton();
            this.btnClose = new CustomControls.RJControls.RJButton();
            this.comboMonth = new System.Windows.Forms.ComboBox();
            this.edtYear = new System.Windows.Forms.TextBox();
            this.pgbExcel = new System.Windows.Forms.ProgressBar();
            this.label10 = new System.Windows.Forms.Label();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cubePanel2.SuspendLayout();
            this.cubePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpDataList)).BeginInit();
            this.cubePanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cubePanel2
            // 
            this.cubePanel2.Caption = "";
            this.cubePanel2.Controls.Add(this.cubePanel1);
            this.cubePanel2.Controls.Add(this.cubePanel3);
            this.cubePanel2.Controls.Add(this.cubePanel4);
            this.cubePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel2.FillColor = System.Drawing.Color.White;
            this.cubePanel2.Location = new System.Drawing.Point(0, 0);
            this.cubePanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cubePanel2.Name = "cubePanel2";
            this.cubePanel2.Padding = new System.Windows.Forms.Padding(10, 17, 10, 17);
            this.cubePanel2.Radius = 5;
            this.cubePanel2.Size = new System.Drawing.Size(1097, 945);
            this.cubePanel2.Style = "";
            this.cubePanel2.TabIndex = 3;
            // 
            // cubePanel1
            // 
            this.cubePanel1.Caption = "";
            this.cubePanel1.Controls.Add(this.gvEmpDataList);
            this.cubePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel1.FillColor = System.Drawing.Color.White;
            this.cubePanel1.Location = new System.Drawing.Point(10, 114);
            this.cubePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cubePanel1.Name = "cubePanel1";
            this.cubePanel1.Radius = 5;
            this.cubePanel1.Size = new System.Drawing.Size(1077, 814);
            this.cubePanel1.Style = "Round";
            this.cubePanel1.TabIndex = 3;
            // 
            // gvEmpDataList
            // 
            this.gvEmpDataList.AllowUserToAddRows = false;
            this.gvEmpDataList.AllowUserToDeleteRows = false;
            this.gvEmpDataList.AllowUserToOrderColumns = true;
            this.gvEmpDataList.AllowUserToResizeRows = false;
            this.gvEmpDataList.BackgroundColor = System.Drawing.Color.White;
            this.gvEmpDataList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gvEmpDataList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gvEmpDataList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvEmpDataList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvEmpDataList.ColumnHeadersHeight = 28;
            this.gvEmpDataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvEmpDataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column7});
            this.gvEmpDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvEmpDataList.FocusedRowHandle = 0;
            this.gvEmpDataList.Location = new System.Drawing.Point(0, 0);
            this.gvEmpDataList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gvEmpDataList.MultiSelect = false;
            this.gvEmpDataList.Name = "gvEmpDataList";
            this.gvEmpDataList.RowHeadersVisible = false;
            this.gvEmpDataList.RowTemplate.DividerHeight = 1;
            this.gvEmpDataList.RowTemplate.Height = 28;
            this.gvEmpDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmpDataList.Size = new System.Drawing.Size(1077, 814);
            this.gvEmpDataList.TabIndex = 4;
            this.gvEmpDataList.VirtualMode = true;
            this.gvEmpDataList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvEmpDataList_CellContentClick);
            this.gvEmpDataList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvEmpDataList_CellFormatting);
            this.gvEmpDataList.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gvEmpDataList_CellValueNeeded);
            // 
            // cubePanel3
            // 
            this.cubePanel3.Caption = "";
            this.cubePanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel3.FillColor = System.Drawing.Color.White;
            this.cubePanel3.Location = new System.Drawing.Point(10, 100);
            this.cubePanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cubePanel3.Name = "cubePanel3";
            this.cubePanel3.Radius = 5;
            this.cubePanel3.Size = new System.Drawing.Size(1077, 14);
            this.cubePanel3.Style = "";
            this.cubePanel3.TabIndex = 5;
            // 
            // cubePanel4
            // 
            this.cubePanel4.Caption = "";
            this.cubePanel4.Controls.Add(this.dtpTo);
            this.cubePanel4.Controls.Add(this.dtpFrom);
            this.cubePanel4.Controls.Add(this.label11);
            this.cubePanel4.Controls.Add(this.label1);
            this.cubePanel4.Controls.Add(this.btnExcel);
            this.cubePanel4.Controls.Add(this.btnEmpReload);
            this.cubePanel4.Controls.Add(this.btnClose);
            this.cubePanel4.Controls.Add(this.comboMonth);
            this.cubePanel4.Controls.Add(this.edtYear);
            this.cubePanel4.Controls.Add(this.pgbExcel);
            this.cubePanel4.Controls.Add(this.label10);
            this.cubePanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel4.FillColor = System.Drawing.Color.White;
            this.cubePanel4.Location = new System.Drawing.Point(10, 17);
            this.cubePanel4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cubePanel4.Name = "cubePanel4";
            this.cubePanel4.Padding = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.cubePanel4.Radius = 5;
            this.cubePanel4.Size = new System.Drawing.Size(1077, 83);
            this.cubePanel4.Style = "Round";
            this.cubePanel4.TabIndex = 2;
            // 
            // dtpTo
            // 
            this.dtpTo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.dtpTo.ErrorBorderColor = System.Drawing.Color.Red;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(125, 28);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 25);
            this.dtpTo.TabIndex = 28;
            // 
            // dtpFrom
            // 
            this.dtpFrom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.dtpFrom.ErrorBorderColor = System.Drawing.Color.Red;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(11, 28);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 25);
            this.dtpFrom.TabIndex = 27;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(109, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 19);
            this.label11.TabIndex = 29;
            this.label11.Text = "~";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 15);
            this.label1.TabIndex = 26;
            this.label1.Text = "Período para";
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.SystemColors.Control;
            this.btnExcel.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnExcel.BorderColor = System.Drawing.Color.Silver;
            this.btnExcel.BorderRadius = 10;
            this.btnExcel.BorderSize = 1;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExcel.Location = new System.Drawing.Point(342, 4);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(105, 72);
            this.btnExcel.TabIndex = 25;
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExcel.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnEmpReload
            // 
            this.btnEmpReload.BackColor = System.Drawing.SystemColors.Control;
            this.btnEmpReload.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnEmpReload.BorderColor = System.Drawing.Color.Silver;
            this.btnEmpReload.BorderRadius = 10;
            this.btnEmpReload.BorderSize = 1;
            this.btnEmpReload.FlatAppearance.BorderSize = 0;
            this.btnEmpReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmpReload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmpReload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEmpReload.Image = ((System.Drawing.Image)(resources.GetObject("btnEmpReload.Image")));
            this.btnEmpReload.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnEmpReload.Location = new System.Drawing.Point(231, 4);
            this.btnEmpReload.Name = "btnEmpReload";
            this.btnEmpReload.Size = new System.Drawing.Size(105, 72);
            this.btnEmpReload.TabIndex = 24;
            this.btnEmpReload.Text = "Procurar";
            this.btnEmpReload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEmpReload.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEmpReload.UseVisualStyleBackColor = false;
            this.btnEmpReload.Click += new System.EventHandler(this.btnEmpReload_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnClose.BorderColor = System.Drawing.Color.Silver;
            this.btnClose.BorderRadius = 10;
            this.btnClose.BorderSize = 1;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(954, 7);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(118, 69);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Fechar";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // comboMonth
            // 
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(684, 89);
            this.comboMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(55, 25);
            this.comboMonth.TabIndex = 12;
            // 
            // edtYear
            // 
            this.edtYear.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.edtYear.Location = new System.Drawing.Point(619, 89);
            this.edtYear.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.edtYear.Name = "edtYear";
            this.edtYear.Size = new System.Drawing.Size(59, 25);
            this.edtYear.TabIndex = 11;
            this.edtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pgbExcel
            // 
            this.pgbExcel.Location = new System.Drawing.Point(453, 32);
            this.pgbExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgbExcel.Name = "pgbExcel";
            this.pgbExcel.Size = new System.Drawing.Size(105, 17);
            this.pgbExcel.TabIndex = 10;
            this.pgbExcel.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(522, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "Select a Month";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "";
            this.Column6.Name = "Column6";
            this.Column6.Width = 40;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Data";
            this.Column1.Name = "Column1";
            this.Column1.ToolTipText = "Date";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Número do paciente";
            this.Column2.Name = "Column2";
            this.Column2.ToolTipText = "Number of Patient";
            this.Column2.Width = 140;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Numero do teste";
            this.Column3.Name = "Column3";
            this.Column3.ToolTipText = "Number of Test";
            this.Column3.Width = 150;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "";
            this.Column4.Name = "Column4";
            this.Column4.Width = 120;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "";
            this.Column5.Name = "Column5";
            // 
            // Column7
            // 
            this.Column7.HeaderText = "";
            this.Column7.Name = "Column7";
            // 
            // FormNorrodexStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1097, 945);
            this.Controls.Add(this.cubePanel2);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormNorrodexStatistics";
            this.Text = "Dados estatísticos";
            this.Load += new System.EventHandler(this.FormNorrodexStatistics_Load);
            this.cubePanel2.ResumeLayout(false);
            this.cubePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpDataList)).EndInit();
            this.cubePanel4.ResumeLayout(false);
            this.cubePanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private CubePanel cubePanel4;
        private System.Windows.Forms.Label label10;
        private CubePanel cubePanel2;
        private CubePanel cubePanel1;
        private CubePanel cubePanel3;
        private CubeDataGridView gvEmpDataList;
        private System.Windows.Forms.ProgressBar pgbExcel;
        private System.Windows.Forms.ComboBox comboMonth;
        private System.Windows.Forms.TextBox edtYear;
        private CustomControls.RJControls.RJButton btnClose;
        private CustomControls.RJControls.RJButton btnExcel;
        private CustomControls.RJControls.RJButton btnEmpReload;
        private System.Windows.Forms.Label label1;
        private CubeDateTimePicker dtpTo;
        private CubeDateTimePicker dtpFrom;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
    }
}
