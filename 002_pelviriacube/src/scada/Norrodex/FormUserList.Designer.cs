namespace pelviria.cube.scada.Norrodex
{
    partial class FormUserList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserList));
            this.cubePanel2 = new CubePanel();
            this.cubePanel1 = new CubePanel();
            this.gvEmpDataList = new CubeDataGridView();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cubePanel3 = new CubePanel();
            this.cubePanel4 = new CubePanel();
            this.edtName = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.edtID = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.btnEmpDataDelete = new CustomControls.RJControls.RJButton();
            this.btnEmpDataNew = new CustomControls.RJControls.RJButton();
            this.btnEmpReload = new CustomControls.RJControls.RJButton();
            this.btnClose = new CustomControls.RJControls.RJButton();
            this.comboMonth = new System.Windows.Forms.ComboBox();
            this.edtYear = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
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
            this.cubePanel1.Location = new System.Drawing.Point(10, 88);
            this.cubePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cubePanel1.Name = "cubePanel1";
            this.cubePanel1.Radius = 5;
            this.cubePanel1.Size = new System.Drawing.Size(1077, 840);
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
            this.Column5,
            this.Column7,
            this.Column12,
            this.Column13});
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
            this.gvEmpDataList.Size = new System.Drawing.Size(1077, 840);
            this.gvEmpDataList.TabIndex = 4;
            this.gvEmpDataList.VirtualMode = true;
            this.gvEmpDataList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvEmpDataList_CellFormatting);
            this.gvEmpDataList.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gvEmpDataList_CellValueNeeded);
            this.gvEmpDataList.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gvEmpDataList_CellValuePushed);
            // 
            // Column6
            // 
            this.Column6.HeaderText = "";
            this.Column6.Name = "Column6";
            this.Column6.Width = 40;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ID de Usuário";
            this.Column1.Name = "Column1";
            this.Column1.ToolTipText = "userid";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Nome";
            this.Column2.Name = "Column2";
            this.Column2.ToolTipText = "name";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Telefone";
            this.Column3.Name = "Column3";
            this.Column3.ToolTipText = "phonenum";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "E-mail";
            this.Column5.Name = "Column5";
            this.Column5.ToolTipText = "Email";
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Data de registro";
            this.Column7.Name = "Column7";
            this.Column7.ToolTipText = "dateofreg";
            this.Column7.Width = 160;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Senha";
            this.Column12.Name = "Column12";
            this.Column12.ToolTipText = "password";
            // 
            // Column13
            // 
            this.Column13.HeaderText = "Operador";
            this.Column13.Name = "Column13";
            this.Column13.ToolTipText = "permission";
            // 
            // cubePanel3
            // 
            this.cubePanel3.Caption = "";
            this.cubePanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel3.FillColor = System.Drawing.Color.White;
            this.cubePanel3.Location = new System.Drawing.Point(10, 74);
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
            this.cubePanel4.Controls.Add(this.edtName);
            this.cubePanel4.Controls.Add(this.label51);
            this.cubePanel4.Controls.Add(this.edtID);
            this.cubePanel4.Controls.Add(this.label52);
            this.cubePanel4.Controls.Add(this.btnEmpDataDelete);
            this.cubePanel4.Controls.Add(this.btnEmpDataNew);
            this.cubePanel4.Controls.Add(this.btnEmpReload);
            this.cubePanel4.Controls.Add(this.btnClose);
            this.cubePanel4.Controls.Add(this.comboMonth);
            this.cubePanel4.Controls.Add(this.edtYear);
            this.cubePanel4.Controls.Add(this.label10);
            this.cubePanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel4.FillColor = System.Drawing.Color.White;
            this.cubePanel4.Location = new System.Drawing.Point(10, 17);
            this.cubePanel4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cubePanel4.Name = "cubePanel4";
            this.cubePanel4.Padding = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.cubePanel4.Radius = 5;
            this.cubePanel4.Size = new System.Drawing.Size(1077, 57);
            this.cubePanel4.Style = "Round";
            this.cubePanel4.TabIndex = 2;
            // 
            // edtName
            // 
            this.edtName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.edtName.Location = new System.Drawing.Point(96, 23);
            this.edtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(87, 23);
            this.edtName.TabIndex = 31;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(93, 7);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(41, 15);
            this.label51.TabIndex = 30;
            this.label51.Text = "Nome";
            // 
            // edtID
            // 
            this.edtID.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.edtID.Location = new System.Drawing.Point(17, 23);
            this.edtID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtID.Name = "edtID";
            this.edtID.Size = new System.Drawing.Size(73, 23);
            this.edtID.TabIndex = 29;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(14, 7);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(20, 15);
            this.label52.TabIndex = 28;
            this.label52.Text = "ID";
            // 
            // btnEmpDataDelete
            // 
            this.btnEmpDataDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnEmpDataDelete.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnEmpDataDelete.BorderColor = System.Drawing.Color.Silver;
            this.btnEmpDataDelete.BorderRadius = 10;
            this.btnEmpDataDelete.BorderSize = 1;
            this.btnEmpDataDelete.FlatAppearance.BorderSize = 0;
            this.btnEmpDataDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmpDataDelete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmpDataDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEmpDataDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnEmpDataDelete.Image")));
            this.btnEmpDataDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmpDataDelete.Location = new System.Drawing.Point(501, 5);
            this.btnEmpDataDelete.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnEmpDataDelete.Name = "btnEmpDataDelete";
            this.btnEmpDataDelete.Size = new System.Drawing.Size(95, 46);
            this.btnEmpDataDelete.TabIndex = 27;
            this.btnEmpDataDelete.Text = "Apagar registro";
            this.btnEmpDataDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEmpDataDelete.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEmpDataDelete.UseVisualStyleBackColor = false;
            this.btnEmpDataDelete.Click += new System.EventHandler(this.btnEmpDataDelete_Click);
            // 
            // btnEmpDataNew
            // 
            this.btnEmpDataNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnEmpDataNew.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnEmpDataNew.BorderColor = System.Drawing.Color.Silver;
            this.btnEmpDataNew.BorderRadius = 10;
            this.btnEmpDataNew.BorderSize = 1;
            this.btnEmpDataNew.FlatAppearance.BorderSize = 0;
            this.btnEmpDataNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmpDataNew.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmpDataNew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEmpDataNew.Image = ((System.Drawing.Image)(resources.GetObject("btnEmpDataNew.Image")));
            this.btnEmpDataNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmpDataNew.Location = new System.Drawing.Point(303, 5);
            this.btnEmpDataNew.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnEmpDataNew.Name = "btnEmpDataNew";
            this.btnEmpDataNew.Size = new System.Drawing.Size(191, 46);
            this.btnEmpDataNew.TabIndex = 25;
            this.btnEmpDataNew.Text = "Novo Administrador     ";
            this.btnEmpDataNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEmpDataNew.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEmpDataNew.UseVisualStyleBackColor = false;
            this.btnEmpDataNew.Click += new System.EventHandler(this.btnEmpDataNew_Click);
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
            this.btnEmpReload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmpReload.Location = new System.Drawing.Point(189, 5);
            this.btnEmpReload.Name = "btnEmpReload";
            this.btnEmpReload.Size = new System.Drawing.Size(111, 46);
            this.btnEmpReload.TabIndex = 24;
            this.btnEmpReload.Text = "Procurar";
            this.btnEmpReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(981, 7);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 43);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Fechar";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // FormUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1097, 945);
            this.Controls.Add(this.cubePanel2);
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormUserList";
            this.Text = "Lista de usuários";
            this.Load += new System.EventHandler(this.FormUserList_Load);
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
        private System.Windows.Forms.ComboBox comboMonth;
        private System.Windows.Forms.TextBox edtYear;
        private CustomControls.RJControls.RJButton btnEmpReload;
        private CustomControls.RJControls.RJButton btnEmpDataDelete;
        private CustomControls.RJControls.RJButton btnEmpDataNew;
        private CustomControls.RJControls.RJButton btnClose;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox edtID;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
    }
}
