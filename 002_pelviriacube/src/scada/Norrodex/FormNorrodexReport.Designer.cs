namespace pelviria.cube.scada.Norrodex
{
    partial class FormNorrodexReport
    {
        private System.ComponentModel.IContainer components = null;

        public FormNorrodexReport()
        {
            InitializeComponent();
            comboDateRange.SelectedIndex = 1;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNorrodexReport));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.pTop = new System.Windows.Forms.Panel();
            this.pBody = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboDateRange = new System.Windows.Forms.ComboBox();
            this.comboTestMeal = new System.Windows.Forms.ComboBox();
            this.comboTrendPrePost = new System.Windows.Forms.ComboBox();
            this.comboHistMeal = new System.Windows.Forms.ComboBox();
            this.comboHistPrePost = new System.Windows.Forms.ComboBox();
            this.dtpFrom = new CubeDateTimePicker();
            this.dtpTo = new CubeDateTimePicker();
            this.btnClose = new CustomControls.RJControls.RJButton();
            this.gvEmpDataList = new CubeDataGridView();
            this.gvStatistics = new CubeDataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWeekday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrePost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHighLow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLowTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHighTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSttNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSttDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBreakfastPre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBreakfastPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLunchPre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLunchPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDinnerPre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDinnerPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNightValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edtSttTotal = new System.Windows.Forms.TextBox();
            this.edtSttWith = new System.Windows.Forms.TextBox();
            this.edtSttMax = new System.Windows.Forms.TextBox();
            this.edtSttMin = new System.Windows.Forms.TextBox();
            this.edtSttAvg = new System.Windows.Forms.TextBox();
            this.edtSttStdev = new System.Windows.Forms.TextBox();
            this.txtRed = new System.Windows.Forms.Label();
            this.txtBlue = new System.Windows.Forms.Label();
            this.txtPieMax = new System.Windows.Forms.Label();
            this.txtPieNormal = new System.Windows.Forms.Label();
            this.txtPieMin = new System.Windows.Forms.Label();
            this.txtBreakfastPre = new System.Windows.Forms.Label();
            this.txtBreakfastPost = new System.Windows.Forms.Label();
            this.txtLunchPre = new System.Windows.Forms.Label();
            this.txtLunchPost = new System.Windows.Forms.Label();
            this.txtDinnerPre = new System.Windows.Forms.Label();
            this.txtDinnerPost = new System.Windows.Forms.Label();
            this.txtNightValue = new System.Windows.Forms.Label();
            this.chtTrend = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtHist = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtAvgDay = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtAvgMeal = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtPieTarget = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtPieValue = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtPiePreMeal = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chtPiePostMeal = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pTop.SuspendLayout();
            this.pBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTrend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAvgDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAvgMeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtPieTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtPieValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtPiePreMeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtPiePostMeal)).BeginInit();
            this.SuspendLayout();
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.label1);
            this.pTop.Controls.Add(this.comboDateRange);
            this.pTop.Controls.Add(this.dtpFrom);
            this.pTop.Controls.Add(this.label2);
            this.pTop.Controls.Add(this.dtpTo);
            this.pTop.Controls.Add(this.btnClose);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(1260, 44);
            this.pTop.TabIndex = 0;
            // 
            // pBody
            // 
            this.pBody.Controls.Add(this.gvEmpDataList);
            this.pBody.Controls.Add(this.gvStatistics);
            this.pBody.Controls.Add(this.label3);
            this.pBody.Controls.Add(this.label4);
            this.pBody.Controls.Add(this.label5);
            this.pBody.Controls.Add(this.label6);
            this.pBody.Controls.Add(this.label7);
            this.pBody.Controls.Add(this.label8);
            this.pBody.Controls.Add(this.edtSttTotal);
            this.pBody.Controls.Add(this.edtSttWith);
            this.pBody.Controls.Add(this.edtSttMax);
            this.pBody.Controls.Add(this.edtSttMin);
            this.pBody.Controls.Add(this.edtSttAvg);
            this.pBody.Controls.Add(this.edtSttStdev);
            this.pBody.Controls.Add(this.txtRed);
            this.pBody.Controls.Add(this.txtBlue);
            this.pBody.Controls.Add(this.comboTestMeal);
            this.pBody.Controls.Add(this.comboTrendPrePost);
            this.pBody.Controls.Add(this.chtTrend);
            this.pBody.Controls.Add(this.comboHistMeal);
            this.pBody.Controls.Add(this.comboHistPrePost);
            this.pBody.Controls.Add(this.chtHist);
            this.pBody.Controls.Add(this.chtPieTarget);
            this.pBody.Controls.Add(this.txtPieMax);
            this.pBody.Controls.Add(this.txtPieNormal);
            this.pBody.Controls.Add(this.txtPieMin);
            this.pBody.Controls.Add(this.chtAvgDay);
            this.pBody.Controls.Add(this.chtAvgMeal);
            this.pBody.Controls.Add(this.chtPiePreMeal);
            this.pBody.Controls.Add(this.chtPiePostMeal);
            this.pBody.Controls.Add(this.chtPieValue);
            this.pBody.Controls.Add(this.txtBreakfastPre);
            this.pBody.Controls.Add(this.txtBreakfastPost);
            this.pBody.Controls.Add(this.txtLunchPre);
            this.pBody.Controls.Add(this.txtLunchPost);
            this.pBody.Controls.Add(this.txtDinnerPre);
            this.pBody.Controls.Add(this.txtDinnerPost);
            this.pBody.Controls.Add(this.txtNightValue);
            this.pBody.AutoScroll = true;
            this.pBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBody.Location = new System.Drawing.Point(0, 44);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(1260, 816);
            this.pBody.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Text = "Período";
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 1;
            // 
            // comboDateRange
            // 
            this.comboDateRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDateRange.Items.AddRange(new object[] { "14 dias", "30 dias", "60 dias", "100 dias" });
            this.comboDateRange.Location = new System.Drawing.Point(75, 10);
            this.comboDateRange.Name = "comboDateRange";
            this.comboDateRange.Size = new System.Drawing.Size(110, 23);
            this.comboDateRange.TabIndex = 2;
            this.comboDateRange.SelectedIndexChanged += new System.EventHandler(this.comboDateRange_SelectedIndexChanged);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Enabled = false;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(195, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(120, 23);
            this.dtpFrom.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Text = "~";
            this.label2.Location = new System.Drawing.Point(320, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 20);
            this.label2.TabIndex = 4;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Enabled = false;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(340, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(120, 23);
            this.dtpTo.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Text = "Fechar";
            this.btnClose.Location = new System.Drawing.Point(1160, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 44);
            this.btnClose.TabIndex = 6;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gvEmpDataList
            // 
            this.gvEmpDataList.AllowUserToAddRows = false;
            this.gvEmpDataList.AllowUserToDeleteRows = false;
            this.gvEmpDataList.BackgroundColor = System.Drawing.Color.White;
            this.gvEmpDataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colSN,
            this.colDate,
            this.colEntry,
            this.colWeekday,
            this.colTime,
            this.colMeal,
            this.colPrePost,
            this.colValue,
            this.colHighLow,
            this.colKind,
            this.colExt,
            this.colLowTarget,
            this.colHighTarget});
            this.gvEmpDataList.Location = new System.Drawing.Point(10, 10);
            this.gvEmpDataList.Name = "gvEmpDataList";
            this.gvEmpDataList.ReadOnly = true;
            this.gvEmpDataList.RowHeadersVisible = false;
            this.gvEmpDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmpDataList.Size = new System.Drawing.Size(1200, 250);
            this.gvEmpDataList.TabIndex = 7;
            this.gvEmpDataList.VirtualMode = true;
            this.gvEmpDataList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvEmpDataList_CellContentClick);
            this.gvEmpDataList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvEmpDataList_CellFormatting);
            this.gvEmpDataList.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gvEmpDataList_CellValueNeeded);
            // 
            // colNo
            // 
            this.colNo.HeaderText = "";
            this.colNo.Name = "colNo";
            this.colNo.Width = 40;
            // 
            // colSN
            // 
            this.colSN.HeaderText = "S/N";
            this.colSN.Name = "colSN";
            this.colSN.ToolTipText = "S/N";
            this.colSN.Width = 90;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Data";
            this.colDate.Name = "colDate";
            this.colDate.ToolTipText = "Date";
            this.colDate.Width = 80;
            // 
            // colEntry
            // 
            this.colEntry.HeaderText = "Entrar";
            this.colEntry.Name = "colEntry";
            this.colEntry.ToolTipText = "Entry";
            this.colEntry.Width = 60;
            // 
            // colWeekday
            // 
            this.colWeekday.HeaderText = "Dia da semana";
            this.colWeekday.Name = "colWeekday";
            this.colWeekday.ToolTipText = "Weekday";
            this.colWeekday.Width = 110;
            // 
            // colTime
            // 
            this.colTime.HeaderText = "Hora";
            this.colTime.Name = "colTime";
            this.colTime.ToolTipText = "Time";
            this.colTime.Width = 60;
            // 
            // colMeal
            // 
            this.colMeal.HeaderText = "Refeição";
            this.colMeal.Name = "colMeal";
            this.colMeal.ToolTipText = "Meal";
            this.colMeal.Width = 90;
            // 
            // colPrePost
            // 
            this.colPrePost.HeaderText = "Pré/Pós";
            this.colPrePost.Name = "colPrePost";
            this.colPrePost.ToolTipText = "Pre/Post";
            this.colPrePost.Width = 70;
            // 
            // colValue
            // 
            this.colValue.HeaderText = "Valor";
            this.colValue.Name = "colValue";
            this.colValue.ToolTipText = "Value";
            this.colValue.Width = 70;
            // 
            // colHighLow
            // 
            this.colHighLow.HeaderText = "Alta/Baixa";
            this.colHighLow.Name = "colHighLow";
            this.colHighLow.ToolTipText = "High/Low";
            this.colHighLow.Width = 80;
            // 
            // colKind
            // 
            this.colKind.HeaderText = "";
            this.colKind.Name = "colKind";
            this.colKind.ToolTipText = "Kind";
            this.colKind.Width = 40;
            // 
            // colExt
            // 
            this.colExt.HeaderText = "";
            this.colExt.Name = "colExt";
            this.colExt.ToolTipText = "Ext";
            this.colExt.Width = 40;
            // 
            // colLowTarget
            // 
            this.colLowTarget.HeaderText = "Baixa-Alvo";
            this.colLowTarget.Name = "colLowTarget";
            this.colLowTarget.ToolTipText = "Low-Target";
            this.colLowTarget.Width = 90;
            // 
            // colHighTarget
            // 
            this.colHighTarget.HeaderText = "Alta-Alvo";
            this.colHighTarget.Name = "colHighTarget";
            this.colHighTarget.ToolTipText = "High-Target";
            this.colHighTarget.Width = 90;
            // 
            // gvStatistics
            // 
            this.gvStatistics.AllowUserToAddRows = false;
            this.gvStatistics.AllowUserToDeleteRows = false;
            this.gvStatistics.BackgroundColor = System.Drawing.Color.White;
            this.gvStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSttNo,
            this.colSttDate,
            this.colBreakfastPre,
            this.colBreakfastPost,
            this.colLunchPre,
            this.colLunchPost,
            this.colDinnerPre,
            this.colDinnerPost,
            this.colNightValue});
            this.gvStatistics.Location = new System.Drawing.Point(10, 270);
            this.gvStatistics.Name = "gvStatistics";
            this.gvStatistics.ReadOnly = true;
            this.gvStatistics.RowHeadersVisible = false;
            this.gvStatistics.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvStatistics.Size = new System.Drawing.Size(860, 250);
            this.gvStatistics.TabIndex = 8;
            this.gvStatistics.VirtualMode = true;
            this.gvStatistics.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvStatistics_CellContentClick);
            this.gvStatistics.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvStatistics_CellFormatting);
            this.gvStatistics.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gvStatistics_CellValueNeeded);
            // 
            // colSttNo
            // 
            this.colSttNo.HeaderText = "";
            this.colSttNo.Name = "colSttNo";
            this.colSttNo.Width = 40;
            // 
            // colSttDate
            // 
            this.colSttDate.HeaderText = "Data";
            this.colSttDate.Name = "colSttDate";
            this.colSttDate.ToolTipText = "Date";
            this.colSttDate.Width = 90;
            // 
            // colBreakfastPre
            // 
            this.colBreakfastPre.HeaderText = "Café da Manhã Pré";
            this.colBreakfastPre.Name = "colBreakfastPre";
            this.colBreakfastPre.ToolTipText = "BreakfastPre";
            this.colBreakfastPre.Width = 100;
            // 
            // colBreakfastPost
            // 
            this.colBreakfastPost.HeaderText = "Café da Manhã Pós";
            this.colBreakfastPost.Name = "colBreakfastPost";
            this.colBreakfastPost.ToolTipText = "BreakfastPost";
            this.colBreakfastPost.Width = 100;
            // 
            // colLunchPre
            // 
            this.colLunchPre.HeaderText = "Almoço Pré";
            this.colLunchPre.Name = "colLunchPre";
            this.colLunchPre.ToolTipText = "LunchPre";
            this.colLunchPre.Width = 100;
            // 
            // colLunchPost
            // 
            this.colLunchPost.HeaderText = "Almoço Pós";
            this.colLunchPost.Name = "colLunchPost";
            this.colLunchPost.ToolTipText = "LunchPost";
            this.colLunchPost.Width = 100;
            // 
            // colDinnerPre
            // 
            this.colDinnerPre.HeaderText = "Jantar Pré";
            this.colDinnerPre.Name = "colDinnerPre";
            this.colDinnerPre.ToolTipText = "DinnerPre";
            this.colDinnerPre.Width = 100;
            // 
            // colDinnerPost
            // 
            this.colDinnerPost.HeaderText = "Jantar Pós";
            this.colDinnerPost.Name = "colDinnerPost";
            this.colDinnerPost.ToolTipText = "DinnerPost";
            this.colDinnerPost.Width = 100;
            // 
            // colNightValue
            // 
            this.colNightValue.HeaderText = "Noite";
            this.colNightValue.Name = "colNightValue";
            this.colNightValue.ToolTipText = "NightValue";
            this.colNightValue.Width = 100;
            // 
            // label3
            // 
            this.label3.Text = "Número total";
            this.label3.Location = new System.Drawing.Point(885, 273);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 20);
            this.label3.TabIndex = 9;
            // 
            // edtSttTotal
            // 
            this.edtSttTotal.ReadOnly = true;
            this.edtSttTotal.Location = new System.Drawing.Point(1030, 270);
            this.edtSttTotal.Name = "edtSttTotal";
            this.edtSttTotal.Size = new System.Drawing.Size(90, 23);
            this.edtSttTotal.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.Text = "Dentro do alvo (%)";
            this.label4.Location = new System.Drawing.Point(885, 303);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 20);
            this.label4.TabIndex = 11;
            // 
            // edtSttWith
            // 
            this.edtSttWith.ReadOnly = true;
            this.edtSttWith.Location = new System.Drawing.Point(1030, 300);
            this.edtSttWith.Name = "edtSttWith";
            this.edtSttWith.Size = new System.Drawing.Size(90, 23);
            this.edtSttWith.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.Text = "Máx";
            this.label5.Location = new System.Drawing.Point(885, 333);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 20);
            this.label5.TabIndex = 13;
            // 
            // edtSttMax
            // 
            this.edtSttMax.ReadOnly = true;
            this.edtSttMax.Location = new System.Drawing.Point(1030, 330);
            this.edtSttMax.Name = "edtSttMax";
            this.edtSttMax.Size = new System.Drawing.Size(90, 23);
            this.edtSttMax.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.Text = "Min";
            this.label6.Location = new System.Drawing.Point(885, 363);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 20);
            this.label6.TabIndex = 15;
            // 
            // edtSttMin
            // 
            this.edtSttMin.ReadOnly = true;
            this.edtSttMin.Location = new System.Drawing.Point(1030, 360);
            this.edtSttMin.Name = "edtSttMin";
            this.edtSttMin.Size = new System.Drawing.Size(90, 23);
            this.edtSttMin.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.Text = "Média";
            this.label7.Location = new System.Drawing.Point(885, 393);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 20);
            this.label7.TabIndex = 17;
            // 
            // edtSttAvg
            // 
            this.edtSttAvg.ReadOnly = true;
            this.edtSttAvg.Location = new System.Drawing.Point(1030, 390);
            this.edtSttAvg.Name = "edtSttAvg";
            this.edtSttAvg.Size = new System.Drawing.Size(90, 23);
            this.edtSttAvg.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.Text = "Desvio padrão";
            this.label8.Location = new System.Drawing.Point(885, 423);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 20);
            this.label8.TabIndex = 19;
            // 
            // edtSttStdev
            // 
            this.edtSttStdev.ReadOnly = true;
            this.edtSttStdev.Location = new System.Drawing.Point(1030, 420);
            this.edtSttStdev.Name = "edtSttStdev";
            this.edtSttStdev.Size = new System.Drawing.Size(90, 23);
            this.edtSttStdev.TabIndex = 20;
            // 
            // txtRed
            // 
            this.txtRed.BackColor = System.Drawing.Color.Red;
            this.txtRed.ForeColor = System.Drawing.Color.Yellow;
            this.txtRed.Text = "Acima do alvo";
            this.txtRed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtRed.Location = new System.Drawing.Point(885, 460);
            this.txtRed.Name = "txtRed";
            this.txtRed.Size = new System.Drawing.Size(160, 22);
            this.txtRed.TabIndex = 21;
            // 
            // txtBlue
            // 
            this.txtBlue.BackColor = System.Drawing.Color.Blue;
            this.txtBlue.ForeColor = System.Drawing.Color.Yellow;
            this.txtBlue.Text = "Abaixo do alvo";
            this.txtBlue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtBlue.Location = new System.Drawing.Point(1050, 460);
            this.txtBlue.Name = "txtBlue";
            this.txtBlue.Size = new System.Drawing.Size(160, 22);
            this.txtBlue.TabIndex = 22;
            // 
            // comboTestMeal
            // 
            this.comboTestMeal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTestMeal.Items.AddRange(new object[] { "Total", "Breakfast", "Lunch", "Dinner", "Night" });
            this.comboTestMeal.SelectedIndex = 0;
            this.comboTestMeal.Location = new System.Drawing.Point(10, 530);
            this.comboTestMeal.Name = "comboTestMeal";
            this.comboTestMeal.Size = new System.Drawing.Size(150, 23);
            this.comboTestMeal.TabIndex = 23;
            this.comboTestMeal.SelectedIndexChanged += new System.EventHandler(this.comboTestMeal_SelectedIndexChanged);
            // 
            // comboTrendPrePost
            // 
            this.comboTrendPrePost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTrendPrePost.Items.AddRange(new object[] { "Total", "Pre meal", "Post meal" });
            this.comboTrendPrePost.SelectedIndex = 0;
            this.comboTrendPrePost.Location = new System.Drawing.Point(170, 530);
            this.comboTrendPrePost.Name = "comboTrendPrePost";
            this.comboTrendPrePost.Size = new System.Drawing.Size(150, 23);
            this.comboTrendPrePost.TabIndex = 24;
            this.comboTrendPrePost.SelectedIndexChanged += new System.EventHandler(this.comboTrendPrePost_SelectedIndexChanged);
            // 
            // chtTrend
            // 
            chartArea1.Name = "ChartArea1";
            this.chtTrend.ChartAreas.Add(chartArea1);
            this.chtTrend.Location = new System.Drawing.Point(10, 560);
            this.chtTrend.Name = "chtTrend";
            this.chtTrend.Size = new System.Drawing.Size(1200, 300);
            this.chtTrend.TabIndex = 25;
            this.chtTrend.Paint += new System.Windows.Forms.PaintEventHandler(this.chtTrend_Paint);
            this.chtTrend.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chtTrend_PostPaint);
            this.chtTrend.PrePaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.chtTrend_PrePaint);
            // 
            // comboHistMeal
            // 
            this.comboHistMeal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHistMeal.Items.AddRange(new object[] { "Total", "Café da Manhã", "Almoço", "Jantar", "Noite" });
            this.comboHistMeal.SelectedIndex = 0;
            this.comboHistMeal.Location = new System.Drawing.Point(10, 870);
            this.comboHistMeal.Name = "comboHistMeal";
            this.comboHistMeal.Size = new System.Drawing.Size(150, 23);
            this.comboHistMeal.TabIndex = 26;
            this.comboHistMeal.SelectedIndexChanged += new System.EventHandler(this.comboHistMeal_SelectedIndexChanged);
            // 
            // comboHistPrePost
            // 
            this.comboHistPrePost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHistPrePost.Items.AddRange(new object[] { "Total", "Pré Refeição", "Pós Refeição" });
            this.comboHistPrePost.SelectedIndex = 0;
            this.comboHistPrePost.Location = new System.Drawing.Point(170, 870);
            this.comboHistPrePost.Name = "comboHistPrePost";
            this.comboHistPrePost.Size = new System.Drawing.Size(150, 23);
            this.comboHistPrePost.TabIndex = 27;
            this.comboHistPrePost.SelectedIndexChanged += new System.EventHandler(this.comboHistPrePost_SelectedIndexChanged);
            // 
            // chtHist
            // 
            chartArea2.Name = "ChartArea1";
            this.chtHist.ChartAreas.Add(chartArea2);
            this.chtHist.Location = new System.Drawing.Point(10, 900);
            this.chtHist.Name = "chtHist";
            this.chtHist.Size = new System.Drawing.Size(595, 300);
            this.chtHist.TabIndex = 28;
            // 
            // chtPieTarget
            // 
            chartArea5.Name = "ChartArea1";
            this.chtPieTarget.ChartAreas.Add(chartArea5);
            this.chtPieTarget.Location = new System.Drawing.Point(615, 900);
            this.chtPieTarget.Name = "chtPieTarget";
            this.chtPieTarget.Size = new System.Drawing.Size(400, 300);
            this.chtPieTarget.TabIndex = 29;
            // 
            // txtPieMax
            // 
            this.txtPieMax.Location = new System.Drawing.Point(1025, 930);
            this.txtPieMax.Name = "txtPieMax";
            this.txtPieMax.Size = new System.Drawing.Size(185, 22);
            this.txtPieMax.TabIndex = 30;
            // 
            // txtPieNormal
            // 
            this.txtPieNormal.Location = new System.Drawing.Point(1025, 960);
            this.txtPieNormal.Name = "txtPieNormal";
            this.txtPieNormal.Size = new System.Drawing.Size(185, 22);
            this.txtPieNormal.TabIndex = 31;
            // 
            // txtPieMin
            // 
            this.txtPieMin.Location = new System.Drawing.Point(1025, 990);
            this.txtPieMin.Name = "txtPieMin";
            this.txtPieMin.Size = new System.Drawing.Size(185, 22);
            this.txtPieMin.TabIndex = 32;
            // 
            // chtAvgDay
            // 
            chartArea3.Name = "ChartArea1";
            this.chtAvgDay.ChartAreas.Add(chartArea3);
            this.chtAvgDay.Location = new System.Drawing.Point(10, 1210);
            this.chtAvgDay.Name = "chtAvgDay";
            this.chtAvgDay.Size = new System.Drawing.Size(595, 300);
            this.chtAvgDay.TabIndex = 33;
            this.chtAvgDay.Paint += new System.Windows.Forms.PaintEventHandler(this.chtAvgDay_Paint);
            // 
            // chtAvgMeal
            // 
            chartArea4.Name = "ChartArea1";
            this.chtAvgMeal.ChartAreas.Add(chartArea4);
            this.chtAvgMeal.Location = new System.Drawing.Point(615, 1210);
            this.chtAvgMeal.Name = "chtAvgMeal";
            this.chtAvgMeal.Size = new System.Drawing.Size(595, 300);
            this.chtAvgMeal.TabIndex = 34;
            this.chtAvgMeal.Paint += new System.Windows.Forms.PaintEventHandler(this.chtAvgMeal_Paint);
            // 
            // chtPiePreMeal
            // 
            chartArea7.Name = "ChartArea1";
            this.chtPiePreMeal.ChartAreas.Add(chartArea7);
            this.chtPiePreMeal.Location = new System.Drawing.Point(10, 1520);
            this.chtPiePreMeal.Name = "chtPiePreMeal";
            this.chtPiePreMeal.Size = new System.Drawing.Size(595, 300);
            this.chtPiePreMeal.TabIndex = 35;
            this.chtPiePreMeal.Paint += new System.Windows.Forms.PaintEventHandler(this.chtPiePreMeal_Paint);
            // 
            // chtPiePostMeal
            // 
            chartArea8.Name = "ChartArea1";
            this.chtPiePostMeal.ChartAreas.Add(chartArea8);
            this.chtPiePostMeal.Location = new System.Drawing.Point(615, 1520);
            this.chtPiePostMeal.Name = "chtPiePostMeal";
            this.chtPiePostMeal.Size = new System.Drawing.Size(595, 300);
            this.chtPiePostMeal.TabIndex = 36;
            this.chtPiePostMeal.Paint += new System.Windows.Forms.PaintEventHandler(this.chtPiePostMeal_Paint);
            // 
            // chtPieValue
            // 
            chartArea6.Name = "ChartArea1";
            this.chtPieValue.ChartAreas.Add(chartArea6);
            this.chtPieValue.Location = new System.Drawing.Point(10, 1830);
            this.chtPieValue.Name = "chtPieValue";
            this.chtPieValue.Size = new System.Drawing.Size(595, 300);
            this.chtPieValue.TabIndex = 37;
            // 
            // txtBreakfastPre
            // 
            this.txtBreakfastPre.Location = new System.Drawing.Point(615, 1840);
            this.txtBreakfastPre.Name = "txtBreakfastPre";
            this.txtBreakfastPre.Size = new System.Drawing.Size(300, 22);
            this.txtBreakfastPre.TabIndex = 38;
            // 
            // txtBreakfastPost
            // 
            this.txtBreakfastPost.Location = new System.Drawing.Point(615, 1870);
            this.txtBreakfastPost.Name = "txtBreakfastPost";
            this.txtBreakfastPost.Size = new System.Drawing.Size(300, 22);
            this.txtBreakfastPost.TabIndex = 39;
            // 
            // txtLunchPre
            // 
            this.txtLunchPre.Location = new System.Drawing.Point(615, 1900);
            this.txtLunchPre.Name = "txtLunchPre";
            this.txtLunchPre.Size = new System.Drawing.Size(300, 22);
            this.txtLunchPre.TabIndex = 40;
            // 
            // txtLunchPost
            // 
            this.txtLunchPost.Location = new System.Drawing.Point(615, 1930);
            this.txtLunchPost.Name = "txtLunchPost";
            this.txtLunchPost.Size = new System.Drawing.Size(300, 22);
            this.txtLunchPost.TabIndex = 41;
            // 
            // txtDinnerPre
            // 
            this.txtDinnerPre.Location = new System.Drawing.Point(615, 1960);
            this.txtDinnerPre.Name = "txtDinnerPre";
            this.txtDinnerPre.Size = new System.Drawing.Size(300, 22);
            this.txtDinnerPre.TabIndex = 42;
            // 
            // txtDinnerPost
            // 
            this.txtDinnerPost.Location = new System.Drawing.Point(615, 1990);
            this.txtDinnerPost.Name = "txtDinnerPost";
            this.txtDinnerPost.Size = new System.Drawing.Size(300, 22);
            this.txtDinnerPost.TabIndex = 43;
            // 
            // txtNightValue
            // 
            this.txtNightValue.Location = new System.Drawing.Point(615, 2020);
            this.txtNightValue.Name = "txtNightValue";
            this.txtNightValue.Size = new System.Drawing.Size(300, 22);
            this.txtNightValue.TabIndex = 44;
            // 
            // FormNorrodexReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1260, 860);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.pTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormNorrodexReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatório";
            this.pTop.ResumeLayout(false);
            this.pBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTrend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtHist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAvgDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAvgMeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtPieTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtPieValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtPiePreMeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtPiePostMeal)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel pBody;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboDateRange;
        private System.Windows.Forms.ComboBox comboTestMeal;
        private System.Windows.Forms.ComboBox comboTrendPrePost;
        private System.Windows.Forms.ComboBox comboHistMeal;
        private System.Windows.Forms.ComboBox comboHistPrePost;
        private CubeDateTimePicker dtpFrom;
        private CubeDateTimePicker dtpTo;
        private CustomControls.RJControls.RJButton btnClose;
        private CubeDataGridView gvEmpDataList;
        private CubeDataGridView gvStatistics;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntry;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWeekday;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrePost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHighLow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLowTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHighTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSttNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSttDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBreakfastPre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBreakfastPost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLunchPre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLunchPost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDinnerPre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDinnerPost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNightValue;
        private System.Windows.Forms.TextBox edtSttTotal;
        private System.Windows.Forms.TextBox edtSttWith;
        private System.Windows.Forms.TextBox edtSttMax;
        private System.Windows.Forms.TextBox edtSttMin;
        private System.Windows.Forms.TextBox edtSttAvg;
        private System.Windows.Forms.TextBox edtSttStdev;
        private System.Windows.Forms.Label txtRed;
        private System.Windows.Forms.Label txtBlue;
        private System.Windows.Forms.Label txtPieMax;
        private System.Windows.Forms.Label txtPieNormal;
        private System.Windows.Forms.Label txtPieMin;
        private System.Windows.Forms.Label txtBreakfastPre;
        private System.Windows.Forms.Label txtBreakfastPost;
        private System.Windows.Forms.Label txtLunchPre;
        private System.Windows.Forms.Label txtLunchPost;
        private System.Windows.Forms.Label txtDinnerPre;
        private System.Windows.Forms.Label txtDinnerPost;
        private System.Windows.Forms.Label txtNightValue;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtTrend;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtHist;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtAvgDay;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtAvgMeal;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPieTarget;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPieValue;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPiePreMeal;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPiePostMeal;

        public System.Data.DataRow drEmp = null;
        System.Data.DataTable dtEmpDataList = new System.Data.DataTable();
        System.Data.DataTable dtStatistics = null;
        bool isDrawChart = false;
        // parallel to comboHistMeal: the stored meal keys, index 0 = all meals
        string[] mealKeys = { "Total", "Breakfast", "Lunch", "Dinner", "Night" };
        System.Windows.Forms.DataVisualization.Charting.Series ssTrend = null;
        System.Windows.Forms.DataVisualization.Charting.Series ssHistPre = null;
        System.Windows.Forms.DataVisualization.Charting.Series ssHistPost = null;
        System.Windows.Forms.DataVisualization.Charting.Series ssAvgDayPre = null;
        System.Windows.Forms.DataVisualization.Charting.Series ssAvgDayPost = null;
        System.Windows.Forms.DataVisualization.Charting.Series ssAvgMealPre = null;
        System.Windows.Forms.DataVisualization.Charting.Series ssAvgMealPost = null;
        System.Windows.Forms.DataVisualization.Charting.Series ssPiePreMeal = null;
        System.Windows.Forms.DataVisualization.Charting.Series ssPiePostMeal = null;
        System.Drawing.RectangleF rMinMax, rMinMaxAvgDay, rMinMaxAvgMeal, rMinMaxPiePreMeal, rMinMaxPiePostMeal;
        double dGD_Premeal_min, dGD_Premeal_max, dGD_Postmeal_min, dGD_Postmeal_max, dGD_Night_min, dGD_Night_max;
        double dGD_NightS_min, dGD_NightS_max, dGD_Normal_min, dGD_Normal_max, dGD_HH_min, dGD_HH_max;
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>> dicValue = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>>();
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>> dicAvgDayPre = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>>();
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>> dicAvgDayPost = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>>();
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>> dicAvgMealPre = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>>();
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>> dicAvgMealPost = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>>();
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>> dicDateValue = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>>();
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>> dicDateValueMin = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>>();
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>> dicDateValueMax = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<double>>();
        System.Collections.Generic.Dictionary<string, int> dicHistPre = new System.Collections.Generic.Dictionary<string, int>();
        System.Collections.Generic.Dictionary<string, int> dicHistPost = new System.Collections.Generic.Dictionary<string, int>();
        System.Collections.Generic.Dictionary<string, int> dicNormalCnt = new System.Collections.Generic.Dictionary<string, int>();
        System.Collections.Generic.Dictionary<string, string> dicRows = new System.Collections.Generic.Dictionary<string, string>();
        System.Collections.Generic.List<string> lRows = new System.Collections.Generic.List<string>();
        System.Collections.Generic.List<double> lValueTotal = new System.Collections.Generic.List<double>();
        System.Collections.Generic.List<double> lValueAboveTotal = new System.Collections.Generic.List<double>();
        System.Collections.Generic.List<double> lValueBelowTotal = new System.Collections.Generic.List<double>();
        System.Collections.Generic.List<double> lValueNormalTotal = new System.Collections.Generic.List<double>();
    }
}
