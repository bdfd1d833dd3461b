namespace pelviria.cube.scada.Norrodex
{
    partial class FormNorrodexDataList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNorrodexDataList));
            this.cubePanel2 = new CubePanel();
            this.cubePanel1 = new CubePanel();
            this.gvEmpDataList = new CubeDataGridView();
            this.cubePanel3 = new CubePanel();
            this.cubePanel4 = new CubePanel();
            this.edtSN = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edtID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pgbExcel = new System.Windows.Forms.ProgressBar();
            this.btnExcel = new CustomControls.RJControls.RJButton();
            this.btnEmpReload = new CustomControls.RJControls.RJButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new CustomControls.RJControls.RJButton();
            this.dtpFrom = new CubeDateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.cubePanel7 = new CubePanel();
            this.menRadioButton3 = new Menporul.Windows.Controls.MenRadioButton();
            this.menRadioButton4 = new Menporul.Windows.Controls.MenRadioButton();
            this.menRadioButton2 = new Menporul.Windows.Controls.MenRadioButton();
            this.menRadioButton1 = new Menporul.Windows.Controls.MenRadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpTo = new CubeDateTimePicker();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewImageColumn();
            this.colKetone = new System.Windows.Forms.DataGridViewImageColumn();
            this.colFlag2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cubePanel2.SuspendLayout();
            this.cubePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpDataList)).BeginInit();
            this.cubePanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.cubePanel7.SuspendLayout();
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
            this.cubePanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cubePanel2.Name = "cubePanel2";
            this.cubePanel2.Padding = new System.Windows.Forms.Padding(10, 12, 10, 12);
            this.cubePanel2.Radius = 5;
            this.cubePanel2.Size = new System.Drawing.Size(1155, 667);
            this.cubePanel2.Style = "";
            this.cubePanel2.TabIndex = 3;
            // 
            // cubePanel1
            // 
            this.cubePanel1.Caption = "";
            this.cubePanel1.Controls.Add(this.gvEmpDataList);
            this.cubePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel1.FillColor = System.Drawing.Color.White;
            this.cubePanel1.Location = new System.Drawing.Point(10, 104);
            this.cubePanel1.Name = "cubePanel1";
            this.cubePanel1.Radius = 5;
            this.cubePanel1.Size = new System.Drawing.Size(1135, 551);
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
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.Color.White;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvEmpDataList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.gvEmpDataList.ColumnHeadersHeight = 28;
            this.gvEmpDataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvEmpDataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column16,
            this.Column6,
            this.Column14,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.colType,
            this.colKetone,
            this.colFlag2,
            this.Column12,
            this.Column13,
            this.Column4});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F);
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvEmpDataList.DefaultCellStyle = defaultCellStyle;
            this.gvEmpDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvEmpDataList.FocusedRowHandle = 0;
            this.gvEmpDataList.Location = new System.Drawing.Point(0, 0);
            this.gvEmpDataList.MultiSelect = false;
            this.gvEmpDataList.Name = "gvEmpDataList";
            this.gvEmpDataList.RowHeadersVisible = false;
            this.gvEmpDataList.RowTemplate.DividerHeight = 1;
            this.gvEmpDataList.RowTemplate.Height = 28;
            this.gvEmpDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmpDataList.Size = new System.Drawing.Size(1135, 551);
            this.gvEmpDataList.TabIndex = 4;
            this.gvEmpDataList.VirtualMode = true;
            this.gvEmpDataList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvEmpDataList_CellFormatting);
            this.gvEmpDataList.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gvEmpDataList_CellValueNeeded);
            // 
            // cubePanel3
            // 
            this.cubePanel3.Caption = "";
            this.cubePanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel3.FillColor = System.Drawing.Color.White;
            this.cubePanel3.Location = new System.Drawing.Point(10, 94);
            this.cubePanel3.Name = "cubePanel3";
            this.cubePanel3.Radius = 5;
            this.cubePanel3.Size = new System.Drawing.Size(1135, 10);
            this.cubePanel3.Style = "";
            this.cubePanel3.TabIndex = 5;
            // 
            // cubePanel4
            // 
            this.cubePanel4.Caption = "";
            this.cubePanel4.Controls.Add(this.edtSN);
            this.cubePanel4.Controls.Add(this.label3);
            this.cubePanel4.Controls.Add(this.edtName);
            this.cubePanel4.Controls.Add(this.label2);
            this.cubePanel4.Controls.Add(this.edtID);
            this.cubePanel4.Controls.Add(this.label1);
            this.cubePanel4.Controls.Add(this.pgbExcel);
            this.cubePanel4.Controls.Add(this.btnExcel);
            this.cubePanel4.Controls.Add(this.btnEmpReload);
            this.cubePanel4.Controls.Add(this.panel1);
            this.cubePanel4.Controls.Add(this.dtpFrom);
            this.cubePanel4.Controls.Add(this.label10);
            this.cubePanel4.Controls.Add(this.cubePanel7);
            this.cubePanel4.Controls.Add(this.label11);
            this.cubePanel4.Controls.Add(this.dtpTo);
            this.cubePanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel4.FillColor = System.Drawing.Color.White;
            this.cubePanel4.Location = new System.Drawing.Point(10, 12);
            this.cubePanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cubePanel4.Name = "cubePanel4";
            this.cubePanel4.Padding = new System.Windows.Forms.Padding(5);
            this.cubePanel4.Radius = 5;
            this.cubePanel4.Size = new System.Drawing.Size(1135, 82);
            this.cubePanel4.Style = "Round";
            this.cubePanel4.TabIndex = 2;
            // 
            // edtSN
            // 
            this.edtSN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.edtSN.Location = new System.Drawing.Point(396, 28);
            this.edtSN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtSN.Name = "edtSN";
            this.edtSN.Size = new System.Drawing.Size(87, 23);
            this.edtSN.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(393, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 15);
            this.label3.TabIndex = 16;
            this.label3.Text = "S/N";
            // 
            // edtName
            // 
            this.edtName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.edtName.Location = new System.Drawing.Point(303, 28);
            this.edtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(87, 23);
            this.edtName.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(300, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 15);
            this.label2.TabIndex = 14;
            this.label2.Text = "Nome";
            // 
            // edtID
            // 
            this.edtID.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.edtID.Location = new System.Drawing.Point(224, 28);
            this.edtID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtID.Name = "edtID";
            this.edtID.Size = new System.Drawing.Size(73, 23);
            this.edtID.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(221, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "ID do Paciente";
            // 
            // pgbExcel
            // 
            this.pgbExcel.Location = new System.Drawing.Point(619, 33);
            this.pgbExcel.Name = "pgbExcel";
            this.pgbExcel.Size = new System.Drawing.Size(67, 23);
            this.pgbExcel.TabIndex = 10;
            this.pgbExcel.Visible = false;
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
            this.btnExcel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExcel.Location = new System.Drawing.Point(600, 5);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(105, 71);
            this.btnExcel.TabIndex = 9;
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
            this.btnEmpReload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmpReload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEmpReload.Image = ((System.Drawing.Image)(resources.GetObject("btnEmpReload.Image")));
            this.btnEmpReload.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnEmpReload.Location = new System.Drawing.Point(489, 5);
            this.btnEmpReload.Name = "btnEmpReload";
            this.btnEmpReload.Size = new System.Drawing.Size(105, 71);
            this.btnEmpReload.TabIndex = 8;
            this.btnEmpReload.Text = "Procurar";
            this.btnEmpReload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEmpReload.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEmpReload.UseVisualStyleBackColor = false;
            this.btnEmpReload.Click += new System.EventHandler(this.btnEmpReload_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(1023, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(107, 72);
            this.panel1.TabIndex = 11;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Control;
            this.btnClose.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnClose.BorderColor = System.Drawing.Color.Silver;
            this.btnClose.BorderRadius = 10;
            this.btnClose.BorderSize = 1;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 71);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Fechar";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.dtpFrom.ErrorBorderColor = System.Drawing.Color.Red;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(5, 29);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 21);
            this.dtpFrom.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(8, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "Período para";
            // 
            // cubePanel7
            // 
            this.cubePanel7.Caption = "";
            this.cubePanel7.Controls.Add(this.menRadioButton3);
            this.cubePanel7.Controls.Add(this.menRadioButton4);
            this.cubePanel7.Controls.Add(this.menRadioButton2);
            this.cubePanel7.Controls.Add(this.menRadioButton1);
            this.cubePanel7.Controls.Add(this.label12);
            this.cubePanel7.FillColor = System.Drawing.Color.White;
            this.cubePanel7.Location = new System.Drawing.Point(746, 3);
            this.cubePanel7.Name = "cubePanel7";
            this.cubePanel7.Radius = 5;
            this.cubePanel7.Size = new System.Drawing.Size(271, 74);
            this.cubePanel7.Style = "Round";
            this.cubePanel7.TabIndex = 6;
            this.cubePanel7.Visible = false;
            // 
            // menRadioButton3
            // 
            this.menRadioButton3.Appearance = System.Windows.Forms.Appearance.Button;
            this.menRadioButton3.FlatAppearance.BorderSize = 0;
            this.menRadioButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menRadioButton3.Location = new System.Drawing.Point(165, 44);
            this.menRadioButton3.Name = "menRadioButton3";
            this.menRadioButton3.Size = new System.Drawing.Size(97, 22);
            this.menRadioButton3.TabIndex = 5;
            this.menRadioButton3.Text = "check-up";
            this.menRadioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.menRadioButton3.UseVisualStyleBackColor = true;
            // 
            // menRadioButton4
            // 
            this.menRadioButton4.Appearance = System.Windows.Forms.Appearance.Button;
            this.menRadioButton4.FlatAppearance.BorderSize = 0;
            this.menRadioButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menRadioButton4.Location = new System.Drawing.Point(18, 44);
            this.menRadioButton4.Name = "menRadioButton4";
            this.menRadioButton4.Size = new System.Drawing.Size(132, 22);
            this.menRadioButton4.TabIndex = 4;
            this.menRadioButton4.Text = "Usuários totais";
            this.menRadioButton4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.menRadioButton4.UseVisualStyleBackColor = true;
            // 
            // menRadioButton2
            // 
            this.menRadioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.menRadioButton2.FlatAppearance.BorderSize = 0;
            this.menRadioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menRadioButton2.Location = new System.Drawing.Point(165, 23);
            this.menRadioButton2.Name = "menRadioButton2";
            this.menRadioButton2.Size = new System.Drawing.Size(77, 22);
            this.menRadioButton2.TabIndex = 3;
            this.menRadioButton2.Text = "Testador";
            this.menRadioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.menRadioButton2.UseVisualStyleBackColor = true;
            // 
            // menRadioButton1
            // 
            this.menRadioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.menRadioButton1.Checked = true;
            this.menRadioButton1.FlatAppearance.BorderSize = 0;
            this.menRadioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menRadioButton1.Location = new System.Drawing.Point(18, 23);
            this.menRadioButton1.Name = "menRadioButton1";
            this.menRadioButton1.Size = new System.Drawing.Size(60, 22);
            this.menRadioButton1.TabIndex = 2;
            this.menRadioButton1.TabStop = true;
            this.menRadioButton1.Text = "Usuário";
            this.menRadioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.menRadioButton1.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(3, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 15);
            this.label12.TabIndex = 1;
            this.label12.Text = "Procurar for";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(103, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 12);
            this.label11.TabIndex = 5;
            this.label11.Text = "~";
            // 
            // dtpTo
            // 
            this.dtpTo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.dtpTo.ErrorBorderColor = System.Drawing.Color.Red;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(116, 29);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 21);
            this.dtpTo.TabIndex = 2;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            this.Column5.Width = 30;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ID";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Nome";
            this.Column2.Name = "Column2";
            this.Column2.ToolTipText = "Name";
            this.Column2.Width = 90;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Data de Nascimento";
            this.Column3.Name = "Column3";
            this.Column3.ToolTipText = "Date of Birth";
            this.Column3.Width = 130;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "S/N";
            this.Column16.Name = "Column16";
            this.Column16.Width = 80;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Data";
            this.Column6.Name = "Column6";
            this.Column6.ToolTipText = "Date";
            this.Column6.Width = 60;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Entrar";
            this.Column14.Name = "Column14";
            this.Column14.ToolTipText = "Entry";
            this.Column14.Width = 60;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Dia da semana";
            this.Column7.Name = "Column7";
            this.Column7.ToolTipText = "Weekday";
            this.Column7.Width = 110;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Hora";
            this.Column8.Name = "Column8";
            this.Column8.ToolTipText = "Time";
            this.Column8.Width = 60;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Refeição";
            this.Column9.Name = "Column9";
            this.Column9.ToolTipText = "Meal";
            this.Column9.Width = 60;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Pré/Pós";
            this.Column10.Name = "Column10";
            this.Column10.ToolTipText = "Pre/Post";
            this.Column10.Width = 60;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Valor";
            this.Column11.Name = "Column11";
            this.Column11.ToolTipText = "Value";
            this.Column11.Width = 60;
            // 
            // colType
            // 
            this.colType.HeaderText = "Tipo";
            this.colType.Name = "colType";
            this.colType.ToolTipText = "Type";
            this.colType.Width = 70;
            // 
            // colKetone
            // 
            this.colKetone.HeaderText = "";
            this.colKetone.Name = "colKetone";
            this.colKetone.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colKetone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colKetone.ToolTipText = "Kind";
            this.colKetone.Visible = false;
            this.colKetone.Width = 30;
            // 
            // colFlag2
            // 
            this.colFlag2.HeaderText = "";
            this.colFlag2.Name = "colFlag2";
            this.colFlag2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFlag2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colFlag2.ToolTipText = "Ext";
            this.colFlag2.Visible = false;
            this.colFlag2.Width = 30;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Baixa-Alvo";
            this.Column12.Name = "Column12";
            this.Column12.ToolTipText = "Low-Target";
            this.Column12.Width = 80;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "Alta-Alvo";
            this.Column13.Name = "Column13";
            this.Column13.ToolTipText = "High-Target";
            this.Column13.Width = 80;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Unidade";
            this.Column4.Name = "Column4";
            this.Column4.ToolTipText = "Unit";
            this.Column4.Visible = false;
            this.Column4.Width = 60;
            // 
            // FormNorrodexDataList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1155, 667);
            this.Controls.Add(this.cubePanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormNorrodexDataList";
            this.Text = "Lista de informação";
            this.Load += new System.EventHandler(this.FormNorrodexDataList_Load);
            this.cubePanel2.ResumeLayout(false);
            this.cubePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpDataList)).EndInit();
            this.cubePanel4.ResumeLayout(false);
            this.cubePanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.cubePanel7.ResumeLayout(false);
            this.cubePanel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CubePanel cubePanel4;
        private CustomControls.RJControls.RJButton btnEmpReload;
        private CubeDateTimePicker dtpFrom;
        private System.Windows.Forms.Label label10;
        private CubePanel cubePanel7;
        private Menporul.Windows.Controls.MenRadioButton menRadioButton3;
        private Menporul.Windows.Controls.MenRadioButton menRadioButton4;
        private Menporul.Windows.Controls.MenRadioButton menRadioButton2;
        private Menporul.Windows.Controls.MenRadioButton menRadioButton1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private CubeDateTimePicker dtpTo;
        private CubePanel cubePanel2;
        private CubePanel cubePanel1;
        private CubePanel cubePanel3;
        private CustomControls.RJControls.RJButton btnExcel;
        private CubeDataGridView gvEmpDataList;
        private System.Windows.Forms.ProgressBar pgbExcel;
        private System.Windows.Forms.Panel panel1;
        private CustomControls.RJControls.RJButton btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtSN;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edtID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewImageColumn colType;
        private System.Windows.Forms.DataGridViewImageColumn colKetone;
        private System.Windows.Forms.DataGridViewImageColumn colFlag2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    }
}
