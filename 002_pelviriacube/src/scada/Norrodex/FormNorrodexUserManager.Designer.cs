namespace pelviria.cube.scada.Norrodex
{
    partial class FormNorrodexUserManager
    {
        private System.Windows.Forms.Button btnGlucoseNew;
        private System.Windows.Forms.Button btnGlucoseDefault;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNorrodexUserManager));
            this.cubePanel2 = new CubePanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnDownloadToEmp = new CustomControls.RJControls.RJButton();
            this.btnSetComPort = new CustomControls.RJControls.RJButton();
            this.btnDownload = new CustomControls.RJControls.RJButton();
            this.btnMeter = new CustomControls.RJControls.RJButton();
            this.cubePanel14 = new CubePanel();
            this.btnReport = new CustomControls.RJControls.RJButton();
            this.cubePanel19 = new CubePanel();
            this.btnDataList = new CustomControls.RJControls.RJButton();
            this.btnStatistical = new CustomControls.RJControls.RJButton();
            this.btnBackup = new CustomControls.RJControls.RJButton();
            this.cubePanel20 = new CubePanel();
            this.btnClose = new CustomControls.RJControls.RJButton();
            this.cubePanel6 = new CubePanel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.cubePanel5 = new CubePanel();
            this.cubePanel3 = new CubePanel();
            this.gvEmpList = new CubeDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cubePanel1 = new CubePanel();
            this.label10 = new System.Windows.Forms.Label();
            this.cubeDateTimePicker1 = new CubeDateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.cubeDateTimePicker2 = new CubeDateTimePicker();
            this.cubePanel7 = new CubePanel();
            this.label12 = new System.Windows.Forms.Label();
            this.menRadioButton1 = new Menporul.Windows.Controls.MenRadioButton();
            this.menRadioButton2 = new Menporul.Windows.Controls.MenRadioButton();
            this.menRadioButton3 = new Menporul.Windows.Controls.MenRadioButton();
            this.menRadioButton4 = new Menporul.Windows.Controls.MenRadioButton();
            this.cubePanel4 = new CubePanel();
            this.label52 = new System.Windows.Forms.Label();
            this.edtID = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.btnEmpReload = new CustomControls.RJControls.RJButton();
            this.cubePanel8 = new CubePanel();
            this.label13 = new System.Windows.Forms.Label();
            this.chkOrderBirth = new Menporul.Windows.Controls.MenRadioButton();
            this.chkOrderID = new Menporul.Windows.Controls.MenRadioButton();
            this.chkOrderName = new Menporul.Windows.Controls.MenRadioButton();
            this.cubePanel18 = new CubePanel();
            this.cubePanel9 = new CubePanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cubePanel10 = new CubePanel();
            this.btnEmpInfoSave = new CustomControls.RJControls.RJButton();
            this.cubePanel17 = new CubePanel();
            this.btnEmpInfoDelete = new CustomControls.RJControls.RJButton();
            this.cubePanel12 = new CubePanel();
            this.btnEmpDataGlucoseSave = new System.Windows.Forms.Button();
            this.cubePanel11 = new CubePanel();
            this.btnNew = new CustomControls.RJControls.RJButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.PhoneNum = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.CellPhone = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.dtpDateReg = new CubeDateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Comments = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Address = new System.Windows.Forms.TextBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.Age = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboGender = new System.Windows.Forms.ComboBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.edtBirthNew = new System.Windows.Forms.TextBox();
            this.dtpBirth = new CubeDateTimePicker();
            this.panel17 = new System.Windows.Forms.Panel();
            this.UserName = new System.Windows.Forms.TextBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.UserID = new System.Windows.Forms.TextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPageGTR = new System.Windows.Forms.TabPage();
            this.gvEmpDataList = new CubeDataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Column15 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cubePanel13 = new CubePanel();
            this.label49 = new System.Windows.Forms.Label();
            this.edtEmpDataSN = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpDataDate = new CubeDateTimePicker();
            this.dtpDataTime = new CubeDateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.edtDataEntry = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.edtDataValue = new System.Windows.Forms.TextBox();
            this.chkEmpDataKetone = new System.Windows.Forms.CheckBox();
            this.txtDataTarget1 = new System.Windows.Forms.Label();
            this.edtDataTargetMin = new System.Windows.Forms.TextBox();
            this.edtDataTargetMax = new System.Windows.Forms.TextBox();
            this.btnEmpDataNew = new CustomControls.RJControls.RJButton();
            this.btnEmpDataSave = new CustomControls.RJControls.RJButton();
            this.btnEmpDataDelete = new CustomControls.RJControls.RJButton();
            this.pMeal = new CubePanel();
            this.chkMealBreakfast = new Menporul.Windows.Controls.MenRadioButton();
            this.chkMealLunch = new Menporul.Windows.Controls.MenRadioButton();
            this.chkMealDinner = new Menporul.Windows.Controls.MenRadioButton();
            this.chkMealNight = new Menporul.Windows.Controls.MenRadioButton();
            this.pPrePost = new CubePanel();
            this.chkMealPre = new Menporul.Windows.Controls.MenRadioButton();
            this.chkMealPost = new Menporul.Windows.Controls.MenRadioButton();
            this.chkMealPrePostNone = new Menporul.Windows.Controls.MenRadioButton();
            this.label50 = new System.Windows.Forms.Label();
            this.cubePanel21 = new CubePanel();
            this.chkUnit1 = new Menporul.Windows.Controls.MenRadioButton();
            this.chkUnit2 = new Menporul.Windows.Controls.MenRadioButton();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.dtpGlucose = new CubeDateTimePicker();
            this.btnGlucoseNew = new System.Windows.Forms.Button();
            this.btnGlucoseDefault = new System.Windows.Forms.Button();
            this.panel67 = new System.Windows.Forms.Panel();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.Btn_Reload = new System.Windows.Forms.Button();
            this.panel42 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.Dia_Type = new System.Windows.Forms.ComboBox();
            this.panel43 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.Glu_Unit = new System.Windows.Forms.ComboBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel50 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.panel49 = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.panel48 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.Night_max = new System.Windows.Forms.ComboBox();
            this.Night_min = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.Dinner_Post_max = new System.Windows.Forms.ComboBox();
            this.Dinner_Post_min = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.Dinner_Pre_max = new System.Windows.Forms.ComboBox();
            this.Dinner_Pre_min = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.Lunch_Post_max = new System.Windows.Forms.ComboBox();
            this.Lunch_Post_min = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.Lunch_Pre_max = new System.Windows.Forms.ComboBox();
            this.Lunch_Pre_min = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.Break_Post_max = new System.Windows.Forms.ComboBox();
            this.Break_Post_min = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.Break_Pre_max = new System.Windows.Forms.ComboBox();
            this.Break_Pre_min = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panel53 = new System.Windows.Forms.Panel();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel51 = new System.Windows.Forms.Panel();
            this.panel59 = new System.Windows.Forms.Panel();
            this.panel52 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.panel62 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.panel61 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.panel60 = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.panel55 = new System.Windows.Forms.Panel();
            this.HH_max = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.HH_min = new System.Windows.Forms.TextBox();
            this.panel66 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.panel56 = new System.Windows.Forms.Panel();
            this.NightS_max = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.NightS_min = new System.Windows.Forms.TextBox();
            this.panel65 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.panel57 = new System.Windows.Forms.Panel();
            this.Post_meal_max = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.Post_meal_min = new System.Windows.Forms.TextBox();
            this.panel64 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.panel58 = new System.Windows.Forms.Panel();
            this.Pre_meal_max = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.Pre_meal_min = new System.Windows.Forms.TextBox();
            this.panel63 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpDataList)).BeginInit();
            this.SuspendLayout();
            // cubePanel2
            this.cubePanel2.Controls.Add(this.cubePanel6);
            this.cubePanel2.Controls.Add(this.splitter1);
            this.cubePanel2.Controls.Add(this.cubePanel5);
            this.cubePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel2.Padding = new System.Windows.Forms.Padding(8, 4, 8, 8);
            // flowLayoutPanel1
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Controls.Add(this.btnDownloadToEmp);
            this.flowLayoutPanel1.Controls.Add(this.btnSetComPort);
            this.flowLayoutPanel1.Controls.Add(this.btnDownload);
            this.flowLayoutPanel1.Controls.Add(this.btnMeter);
            this.flowLayoutPanel1.Controls.Add(this.cubePanel14);
            this.flowLayoutPanel1.Controls.Add(this.btnReport);
            this.flowLayoutPanel1.Controls.Add(this.cubePanel19);
            this.flowLayoutPanel1.Controls.Add(this.btnDataList);
            this.flowLayoutPanel1.Controls.Add(this.btnStatistical);
            this.flowLayoutPanel1.Controls.Add(this.btnBackup);
            this.flowLayoutPanel1.Controls.Add(this.cubePanel20);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Height = 84;
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(8, 6, 8, 0);
            // lblTitle
            this.lblTitle.Size = new System.Drawing.Size(230, 71);
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Text = "Gestão de Pacientes";
            // btnDownloadToEmp
            this.btnDownloadToEmp.Size = new System.Drawing.Size(105, 71);
            this.btnDownloadToEmp.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnDownloadToEmp.BorderColor = System.Drawing.Color.Silver;
            this.btnDownloadToEmp.BorderRadius = 10;
            this.btnDownloadToEmp.BorderSize = 1;
            this.btnDownloadToEmp.Text = "Baixar";
            this.btnDownloadToEmp.Image = ((System.Drawing.Image)(resources.GetObject("btnDownloadToEmp.Image")));
            this.btnDownloadToEmp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDownloadToEmp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDownloadToEmp.Click += new System.EventHandler(this.btnDownloadToEmp_Click);
            // btnSetComPort
            this.btnSetComPort.Size = new System.Drawing.Size(105, 71);
            this.btnSetComPort.Visible = false;
            this.btnSetComPort.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnSetComPort.BorderColor = System.Drawing.Color.Silver;
            this.btnSetComPort.BorderRadius = 10;
            this.btnSetComPort.BorderSize = 1;
            this.btnSetComPort.Text = "Porta COM";
            // btnDownload
            this.btnDownload.Size = new System.Drawing.Size(105, 71);
            this.btnDownload.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnDownload.BorderColor = System.Drawing.Color.Silver;
            this.btnDownload.BorderRadius = 10;
            this.btnDownload.BorderSize = 1;
            this.btnDownload.Text = "Configuração";
            this.btnDownload.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload.Image")));
            this.btnDownload.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDownload.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // btnMeter
            this.btnMeter.Size = new System.Drawing.Size(105, 71);
            this.btnMeter.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnMeter.BorderColor = System.Drawing.Color.Silver;
            this.btnMeter.BorderRadius = 10;
            this.btnMeter.BorderSize = 1;
            this.btnMeter.Text = "Medidor";
            this.btnMeter.Image = ((System.Drawing.Image)(resources.GetObject("btnMeter.Image")));
            this.btnMeter.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMeter.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMeter.Click += new System.EventHandler(this.btnMeter_Click);
            // cubePanel14
            this.cubePanel14.Size = new System.Drawing.Size(12, 71);
            // btnReport
            this.btnReport.Size = new System.Drawing.Size(105, 71);
            this.btnReport.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnReport.BorderColor = System.Drawing.Color.Silver;
            this.btnReport.BorderRadius = 10;
            this.btnReport.BorderSize = 1;
            this.btnReport.Text = "Relatório";
            this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            this.btnReport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // cubePanel19
            this.cubePanel19.Size = new System.Drawing.Size(12, 71);
            // btnDataList
            this.btnDataList.Size = new System.Drawing.Size(105, 71);
            this.btnDataList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnDataList.BorderColor = System.Drawing.Color.Silver;
            this.btnDataList.BorderRadius = 10;
            this.btnDataList.BorderSize = 1;
            this.btnDataList.Text = "Lista de dados";
            this.btnDataList.Image = ((System.Drawing.Image)(resources.GetObject("btnDataList.Image")));
            this.btnDataList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDataList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDataList.Click += new System.EventHandler(this.btnDataList_Click);
            // btnStatistical
            this.btnStatistical.Size = new System.Drawing.Size(105, 71);
            this.btnStatistical.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnStatistical.BorderColor = System.Drawing.Color.Silver;
            this.btnStatistical.BorderRadius = 10;
            this.btnStatistical.BorderSize = 1;
            this.btnStatistical.Text = "Estatística";
            this.btnStatistical.Image = ((System.Drawing.Image)(resources.GetObject("btnStatistical.Image")));
            this.btnStatistical.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStatistical.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnStatistical.Click += new System.EventHandler(this.btnStatistical_Click);
            // btnBackup
            this.btnBackup.Size = new System.Drawing.Size(105, 71);
            this.btnBackup.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnBackup.BorderColor = System.Drawing.Color.Silver;
            this.btnBackup.BorderRadius = 10;
            this.btnBackup.BorderSize = 1;
            this.btnBackup.Text = "Backup";
            this.btnBackup.Image = ((System.Drawing.Image)(resources.GetObject("btnBackup.Image")));
            this.btnBackup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBackup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // cubePanel20
            this.cubePanel20.Size = new System.Drawing.Size(12, 71);
            // btnClose
            this.btnClose.Size = new System.Drawing.Size(105, 71);
            this.btnClose.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnClose.BorderColor = System.Drawing.Color.Silver;
            this.btnClose.BorderRadius = 10;
            this.btnClose.BorderSize = 1;
            this.btnClose.Text = "Fechar";
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // cubePanel6
            this.cubePanel6.Controls.Add(this.cubePanel18);
            this.cubePanel6.Controls.Add(this.cubePanel9);
            this.cubePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            // splitter1
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter1.Width = 6;
            // cubePanel5
            this.cubePanel5.Controls.Add(this.cubePanel3);
            this.cubePanel5.Controls.Add(this.cubePanel1);
            this.cubePanel5.Controls.Add(this.cubePanel4);
            this.cubePanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.cubePanel5.Width = 340;
            // cubePanel3
            this.cubePanel3.Controls.Add(this.gvEmpList);
            this.cubePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel3.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            // gvEmpList
            this.gvEmpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvEmpList.AllowUserToAddRows = false;
            this.gvEmpList.AllowUserToDeleteRows = false;
            this.gvEmpList.AllowUserToResizeRows = false;
            this.gvEmpList.BackgroundColor = System.Drawing.Color.White;
            this.gvEmpList.MultiSelect = false;
            this.gvEmpList.ReadOnly = true;
            this.gvEmpList.RowHeadersVisible = false;
            this.gvEmpList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmpList.VirtualMode = true;
            this.gvEmpList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4 });
            this.gvEmpList.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gvEmpList_CellValueNeeded);
            this.gvEmpList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvEmpList_CellClick);
            // Column1
            this.Column1.HeaderText = "Nº";
            this.Column1.Width = 40;
            // Column2
            this.Column2.HeaderText = "ID do Paciente";
            this.Column2.Width = 100;
            // Column3
            this.Column3.HeaderText = "Nome";
            this.Column3.Width = 100;
            // Column4
            this.Column4.HeaderText = "Data de Nascimento";
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // cubePanel1
            this.cubePanel1.Controls.Add(this.label10);
            this.cubePanel1.Controls.Add(this.cubeDateTimePicker1);
            this.cubePanel1.Controls.Add(this.label11);
            this.cubePanel1.Controls.Add(this.cubeDateTimePicker2);
            this.cubePanel1.Controls.Add(this.cubePanel7);
            this.cubePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel1.Height = 110;
            this.cubePanel1.Visible = false;
            // label10
            this.label10.Location = new System.Drawing.Point(4, 4);
            this.label10.AutoSize = true;
            this.label10.Text = "Período para";
            // cubeDateTimePicker1
            this.cubeDateTimePicker1.Location = new System.Drawing.Point(4, 22);
            this.cubeDateTimePicker1.Width = 100;
            this.cubeDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // label11
            this.label11.Location = new System.Drawing.Point(108, 26);
            this.label11.AutoSize = true;
            this.label11.Text = "~";
            // cubeDateTimePicker2
            this.cubeDateTimePicker2.Location = new System.Drawing.Point(124, 22);
            this.cubeDateTimePicker2.Width = 100;
            this.cubeDateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // cubePanel7
            this.cubePanel7.Controls.Add(this.label12);
            this.cubePanel7.Controls.Add(this.menRadioButton1);
            this.cubePanel7.Controls.Add(this.menRadioButton2);
            this.cubePanel7.Controls.Add(this.menRadioButton3);
            this.cubePanel7.Controls.Add(this.menRadioButton4);
            this.cubePanel7.Location = new System.Drawing.Point(4, 50);
            this.cubePanel7.Size = new System.Drawing.Size(330, 56);
            // label12
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.AutoSize = true;
            this.label12.Text = "Procurar por";
            // menRadioButton1
            this.menRadioButton1.Location = new System.Drawing.Point(0, 20);
            this.menRadioButton1.Size = new System.Drawing.Size(80, 24);
            this.menRadioButton1.Text = "Usuário";
            // menRadioButton2
            this.menRadioButton2.Location = new System.Drawing.Point(82, 20);
            this.menRadioButton2.Size = new System.Drawing.Size(80, 24);
            this.menRadioButton2.Text = "Testador";
            // menRadioButton3
            this.menRadioButton3.Location = new System.Drawing.Point(164, 20);
            this.menRadioButton3.Size = new System.Drawing.Size(80, 24);
            this.menRadioButton3.Text = "check-up";
            // menRadioButton4
            this.menRadioButton4.Location = new System.Drawing.Point(246, 20);
            this.menRadioButton4.Size = new System.Drawing.Size(84, 24);
            this.menRadioButton4.Text = "Usuários totais";
            // cubePanel4
            this.cubePanel4.Controls.Add(this.label52);
            this.cubePanel4.Controls.Add(this.edtID);
            this.cubePanel4.Controls.Add(this.label51);
            this.cubePanel4.Controls.Add(this.edtName);
            this.cubePanel4.Controls.Add(this.btnEmpReload);
            this.cubePanel4.Controls.Add(this.cubePanel8);
            this.cubePanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel4.Height = 118;
            // label52
            this.label52.Location = new System.Drawing.Point(4, 4);
            this.label52.AutoSize = true;
            this.label52.Text = "ID do Paciente";
            // edtID
            this.edtID.Location = new System.Drawing.Point(4, 22);
            this.edtID.Width = 110;
            // label51
            this.label51.Location = new System.Drawing.Point(120, 4);
            this.label51.AutoSize = true;
            this.label51.Text = "Nome";
            // edtName
            this.edtName.Location = new System.Drawing.Point(120, 22);
            this.edtName.Width = 110;
            // btnEmpReload
            this.btnEmpReload.Location = new System.Drawing.Point(238, 4);
            this.btnEmpReload.Size = new System.Drawing.Size(96, 48);
            this.btnEmpReload.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnEmpReload.BorderColor = System.Drawing.Color.Silver;
            this.btnEmpReload.BorderRadius = 10;
            this.btnEmpReload.BorderSize = 1;
            this.btnEmpReload.Text = "Procurar";
            this.btnEmpReload.Click += new System.EventHandler(this.btnEmpReload_Click);
            // cubePanel8
            this.cubePanel8.Controls.Add(this.label13);
            this.cubePanel8.Controls.Add(this.chkOrderBirth);
            this.cubePanel8.Controls.Add(this.chkOrderID);
            this.cubePanel8.Controls.Add(this.chkOrderName);
            this.cubePanel8.Location = new System.Drawing.Point(4, 56);
            this.cubePanel8.Size = new System.Drawing.Size(330, 56);
            // label13
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.AutoSize = true;
            this.label13.Text = "Ordenar por";
            // chkOrderBirth
            this.chkOrderBirth.Location = new System.Drawing.Point(0, 20);
            this.chkOrderBirth.Size = new System.Drawing.Size(110, 24);
            this.chkOrderBirth.Text = "Nascimento";
            // chkOrderID
            this.chkOrderID.Location = new System.Drawing.Point(112, 20);
            this.chkOrderID.Size = new System.Drawing.Size(60, 24);
            this.chkOrderID.Text = "ID";
            this.chkOrderID.Checked = true;
            // chkOrderName
            this.chkOrderName.Location = new System.Drawing.Point(176, 20);
            this.chkOrderName.Size = new System.Drawing.Size(80, 24);
            this.chkOrderName.Text = "Nome";
            // cubePanel18
            this.cubePanel18.Controls.Add(this.tabControl1);
            this.cubePanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel18.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            // cubePanel9
            this.cubePanel9.Controls.Add(this.panel1);
            this.cubePanel9.Controls.Add(this.cubePanel10);
            this.cubePanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel9.Height = 216;
            // panel1
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            // cubePanel10
            this.cubePanel10.Controls.Add(this.btnEmpInfoSave);
            this.cubePanel10.Controls.Add(this.cubePanel17);
            this.cubePanel10.Controls.Add(this.btnEmpInfoDelete);
            this.cubePanel10.Controls.Add(this.cubePanel12);
            this.cubePanel10.Controls.Add(this.btnEmpDataGlucoseSave);
            this.cubePanel10.Controls.Add(this.cubePanel11);
            this.cubePanel10.Controls.Add(this.btnNew);
            this.cubePanel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.cubePanel10.Width = 130;
            this.cubePanel10.Padding = new System.Windows.Forms.Padding(8, 4, 0, 0);
            // btnEmpInfoSave
            this.btnEmpInfoSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEmpInfoSave.Height = 40;
            this.btnEmpInfoSave.Visible = false;
            this.btnEmpInfoSave.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnEmpInfoSave.BorderColor = System.Drawing.Color.Silver;
            this.btnEmpInfoSave.BorderRadius = 10;
            this.btnEmpInfoSave.BorderSize = 1;
            this.btnEmpInfoSave.Text = "Salvar";
            this.btnEmpInfoSave.Click += new System.EventHandler(this.btnEmpInfoSave_Click);
            // cubePanel17
            this.cubePanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel17.Height = 8;
            // btnEmpInfoDelete
            this.btnEmpInfoDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEmpInfoDelete.Height = 40;
            this.btnEmpInfoDelete.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnEmpInfoDelete.BorderColor = System.Drawing.Color.Silver;
            this.btnEmpInfoDelete.BorderRadius = 10;
            this.btnEmpInfoDelete.BorderSize = 1;
            this.btnEmpInfoDelete.Text = "Apagar";
            this.btnEmpInfoDelete.Click += new System.EventHandler(this.btnEmpInfoDelete_Click);
            // cubePanel12
            this.cubePanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel12.Height = 8;
            // btnEmpDataGlucoseSave
            this.btnEmpDataGlucoseSave.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEmpDataGlucoseSave.Height = 40;
            this.btnEmpDataGlucoseSave.Text = "Salvar";
            this.btnEmpDataGlucoseSave.Click += new System.EventHandler(this.btnEmpDataGlucoseSave_Click);
            // cubePanel11
            this.cubePanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel11.Height = 8;
            // btnNew
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNew.Height = 40;
            this.btnNew.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnNew.BorderColor = System.Drawing.Color.Silver;
            this.btnNew.BorderRadius = 10;
            this.btnNew.BorderSize = 1;
            this.btnNew.Text = "Novo";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // panel3
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel15);
            this.panel3.Controls.Add(this.panel14);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            // panel4
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel20);
            this.panel4.Controls.Add(this.panel19);
            this.panel4.Controls.Add(this.panel17);
            this.panel4.Controls.Add(this.panel16);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Width = 270;
            // panel2
            this.panel2.Controls.Add(this.panel13);
            this.panel2.Controls.Add(this.panel12);
            this.panel2.Controls.Add(this.panel11);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Width = 125;
            // panel5
            this.panel5.Controls.Add(this.panel18);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Height = 30;
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            // panel18
            this.panel18.Controls.Add(this.PhoneNum);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            // PhoneNum
            this.PhoneNum.Dock = System.Windows.Forms.DockStyle.Fill;
            // label7
            this.label7.Dock = System.Windows.Forms.DockStyle.Left;
            this.label7.Width = 115;
            this.label7.Text = "Telefone";
            // panel15
            this.panel15.Controls.Add(this.panel21);
            this.panel15.Controls.Add(this.label3);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Height = 30;
            this.panel15.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            // panel21
            this.panel21.Controls.Add(this.CellPhone);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            // CellPhone
            this.CellPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            // label3
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Width = 115;
            this.label3.Text = "Celular";
            // panel14
            this.panel14.Controls.Add(this.dtpDateReg);
            this.panel14.Controls.Add(this.label6);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Height = 30;
            this.panel14.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            // dtpDateReg
            this.dtpDateReg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDateReg.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // label6
            this.label6.Dock = System.Windows.Forms.DockStyle.Left;
            this.label6.Width = 115;
            this.label6.Text = "Data de Registro";
            // panel7
            this.panel7.Controls.Add(this.Comments);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Height = 64;
            this.panel7.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            // Comments
            this.Comments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Comments.Multiline = true;
            // panel6
            this.panel6.Controls.Add(this.Address);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Height = 30;
            this.panel6.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            // Address
            this.Address.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel20
            this.panel20.Controls.Add(this.Age);
            this.panel20.Controls.Add(this.label9);
            this.panel20.Controls.Add(this.comboGender);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Height = 30;
            this.panel20.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            // Age
            this.Age.Dock = System.Windows.Forms.DockStyle.Left;
            this.Age.Width = 60;
            // label9
            this.label9.Dock = System.Windows.Forms.DockStyle.Left;
            this.label9.Width = 50;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.Text = "Idade";
            // comboGender
            this.comboGender.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboGender.Width = 70;
            this.comboGender.Items.AddRange(new object[] { "M", "F" });
            // panel19
            this.panel19.Controls.Add(this.edtBirthNew);
            this.panel19.Controls.Add(this.dtpBirth);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Height = 30;
            this.panel19.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            // edtBirthNew
            this.edtBirthNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtBirthNew.ReadOnly = true;
            this.edtBirthNew.Text = "(escolher a data)";
            this.edtBirthNew.Visible = false;
            this.edtBirthNew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edtBirthNew_MouseDown);
            // dtpBirth
            this.dtpBirth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpBirth.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirth.ValueChanged += new System.EventHandler(this.dtpBirth_ValueChanged);
            // panel17
            this.panel17.Controls.Add(this.UserName);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Height = 30;
            this.panel17.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            // UserName
            this.UserName.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel16
            this.panel16.Controls.Add(this.UserID);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Height = 30;
            this.panel16.Padding = new System.Windows.Forms.Padding(0, 4, 0, 2);
            // UserID
            this.UserID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserID.ReadOnly = true;
            // panel13
            this.panel13.Controls.Add(this.label8);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Height = 64;
            // label8
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Height = 30;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Text = "Comentários";
            // panel12
            this.panel12.Controls.Add(this.label14);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Height = 30;
            // label14
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Height = 30;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Text = "Endereço";
            // panel11
            this.panel11.Controls.Add(this.label4);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Height = 30;
            // label4
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Height = 30;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Text = "Sexo";
            // panel10
            this.panel10.Controls.Add(this.label2);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Height = 30;
            // label2
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Height = 30;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Text = "Data de Nascimento";
            // panel9
            this.panel9.Controls.Add(this.label5);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Height = 30;
            // label5
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Height = 30;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Text = "Nome";
            // panel8
            this.panel8.Controls.Add(this.label1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Height = 30;
            // label1
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Height = 30;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Text = "ID do Paciente";
            // tabControl1
            this.tabControl1.TabPages.Add(this.tabPage1);
            this.tabControl1.TabPages.Add(this.tabPageGTR);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // tabPage1
            this.tabPage1.Controls.Add(this.gvEmpDataList);
            this.tabPage1.Controls.Add(this.cubePanel13);
            this.tabPage1.Text = "Diário";
            // tabPageGTR
            this.tabPageGTR.Controls.Add(this.panel22);
            this.tabPageGTR.Text = "Faixa alvo";
            // gvEmpDataList
            this.gvEmpDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvEmpDataList.AllowUserToAddRows = false;
            this.gvEmpDataList.AllowUserToDeleteRows = false;
            this.gvEmpDataList.AllowUserToResizeRows = false;
            this.gvEmpDataList.BackgroundColor = System.Drawing.Color.White;
            this.gvEmpDataList.MultiSelect = false;
            this.gvEmpDataList.ReadOnly = true;
            this.gvEmpDataList.RowHeadersVisible = false;
            this.gvEmpDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvEmpDataList.VirtualMode = true;
            this.gvEmpDataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column5, this.Column16, this.Column6, this.Column14, this.Column7, this.Column8, this.Column9, this.Column10, this.Column11, this.colType, this.colKetone, this.Column15, this.Column12, this.Column13, this.Column17 });
            this.gvEmpDataList.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gvEmpDataList_CellValueNeeded);
            this.gvEmpDataList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvEmpDataList_CellFormatting);
            this.gvEmpDataList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvEmpDataList_CellClick);
            this.gvEmpDataList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvEmpDataList_CellValueChanged);
            this.gvEmpDataList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvEmpDataList_CellContentClick);
            // Column5
            this.Column5.HeaderText = "Nº";
            this.Column5.Width = 40;
            // Column16
            this.Column16.HeaderText = "S/N";
            this.Column16.Width = 80;
            // Column6
            this.Column6.HeaderText = "Data";
            this.Column6.ToolTipText = "Date";
            this.Column6.Width = 65;
            // Column14
            this.Column14.HeaderText = "Entrada";
            this.Column14.ToolTipText = "Entry";
            this.Column14.Width = 55;
            // Column7
            this.Column7.HeaderText = "Dia da semana";
            this.Column7.ToolTipText = "Weekday";
            this.Column7.Width = 90;
            // Column8
            this.Column8.HeaderText = "Hora";
            this.Column8.ToolTipText = "Time";
            this.Column8.Width = 50;
            // Column9
            this.Column9.HeaderText = "Refeição";
            this.Column9.ToolTipText = "Meal";
            this.Column9.Width = 75;
            // Column10
            this.Column10.HeaderText = "Pré/Pós";
            this.Column10.ToolTipText = "Pre/Post";
            this.Column10.Width = 60;
            // Column11
            this.Column11.HeaderText = "Valor";
            this.Column11.ToolTipText = "Value";
            this.Column11.Width = 55;
            // colType
            this.colType.HeaderText = "Tipo";
            this.colType.ToolTipText = "Type";
            this.colType.Width = 45;
            // colKetone
            this.colKetone.HeaderText = "";
            this.colKetone.ToolTipText = "Kind";
            this.colKetone.Visible = false;
            // Column15
            this.Column15.HeaderText = "";
            this.Column15.ToolTipText = "Ext";
            this.Column15.Visible = false;
            // Column12
            this.Column12.HeaderText = "Baixa-Alvo";
            this.Column12.ToolTipText = "Low-Target";
            this.Column12.Width = 75;
            // Column13
            this.Column13.HeaderText = "Alta-Alvo";
            this.Column13.ToolTipText = "High-Target";
            this.Column13.Width = 75;
            // Column17
            this.Column17.HeaderText = "Unidade";
            this.Column17.ToolTipText = "Unit";
            this.Column17.Width = 65;
            // cubePanel13
            this.cubePanel13.Controls.Add(this.label49);
            this.cubePanel13.Controls.Add(this.edtEmpDataSN);
            this.cubePanel13.Controls.Add(this.label16);
            this.cubePanel13.Controls.Add(this.dtpDataDate);
            this.cubePanel13.Controls.Add(this.dtpDataTime);
            this.cubePanel13.Controls.Add(this.label17);
            this.cubePanel13.Controls.Add(this.edtDataEntry);
            this.cubePanel13.Controls.Add(this.label15);
            this.cubePanel13.Controls.Add(this.edtDataValue);
            this.cubePanel13.Controls.Add(this.chkEmpDataKetone);
            this.cubePanel13.Controls.Add(this.txtDataTarget1);
            this.cubePanel13.Controls.Add(this.edtDataTargetMin);
            this.cubePanel13.Controls.Add(this.edtDataTargetMax);
            this.cubePanel13.Controls.Add(this.btnEmpDataNew);
            this.cubePanel13.Controls.Add(this.btnEmpDataSave);
            this.cubePanel13.Controls.Add(this.btnEmpDataDelete);
            this.cubePanel13.Controls.Add(this.pMeal);
            this.cubePanel13.Controls.Add(this.pPrePost);
            this.cubePanel13.Controls.Add(this.label50);
            this.cubePanel13.Controls.Add(this.cubePanel21);
            this.cubePanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel13.Height = 92;
            // label49
            this.label49.Location = new System.Drawing.Point(6, 4);
            this.label49.AutoSize = true;
            this.label49.Text = "S/N";
            // edtEmpDataSN
            this.edtEmpDataSN.Location = new System.Drawing.Point(6, 22);
            this.edtEmpDataSN.Width = 90;
            // label16
            this.label16.Location = new System.Drawing.Point(102, 4);
            this.label16.AutoSize = true;
            this.label16.Text = "Data / Hora";
            // dtpDataDate
            this.dtpDataDate.Location = new System.Drawing.Point(102, 22);
            this.dtpDataDate.Width = 105;
            this.dtpDataDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // dtpDataTime
            this.dtpDataTime.Location = new System.Drawing.Point(211, 22);
            this.dtpDataTime.Width = 75;
            this.dtpDataTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataTime.CustomFormat = "HH:mm";
            this.dtpDataTime.ShowUpDown = true;
            // label17
            this.label17.Location = new System.Drawing.Point(292, 4);
            this.label17.AutoSize = true;
            this.label17.Text = "Entrada";
            // edtDataEntry
            this.edtDataEntry.Location = new System.Drawing.Point(292, 22);
            this.edtDataEntry.Width = 50;
            this.edtDataEntry.ReadOnly = true;
            // label15
            this.label15.Location = new System.Drawing.Point(348, 4);
            this.label15.AutoSize = true;
            this.label15.Text = "Valor";
            // edtDataValue
            this.edtDataValue.Location = new System.Drawing.Point(348, 22);
            this.edtDataValue.Width = 70;
            // chkEmpDataKetone
            this.chkEmpDataKetone.Location = new System.Drawing.Point(424, 22);
            this.chkEmpDataKetone.Size = new System.Drawing.Size(72, 24);
            this.chkEmpDataKetone.Text = "Cetona";
            this.chkEmpDataKetone.CheckedChanged += new System.EventHandler(this.chkEmpDataKetone_CheckedChanged);
            // txtDataTarget1
            this.txtDataTarget1.Location = new System.Drawing.Point(500, 4);
            this.txtDataTarget1.AutoSize = true;
            this.txtDataTarget1.Text = "Alvo mín / máx";
            // edtDataTargetMin
            this.edtDataTargetMin.Location = new System.Drawing.Point(500, 22);
            this.edtDataTargetMin.Width = 55;
            // edtDataTargetMax
            this.edtDataTargetMax.Location = new System.Drawing.Point(559, 22);
            this.edtDataTargetMax.Width = 55;
            // btnEmpDataNew
            this.btnEmpDataNew.Location = new System.Drawing.Point(630, 6);
            this.btnEmpDataNew.Size = new System.Drawing.Size(85, 38);
            this.btnEmpDataNew.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnEmpDataNew.BorderColor = System.Drawing.Color.Silver;
            this.btnEmpDataNew.BorderRadius = 10;
            this.btnEmpDataNew.BorderSize = 1;
            this.btnEmpDataNew.Text = "Novo";
            this.btnEmpDataNew.Click += new System.EventHandler(this.btnEmpDataNew_Click);
            // btnEmpDataSave
            this.btnEmpDataSave.Location = new System.Drawing.Point(720, 6);
            this.btnEmpDataSave.Size = new System.Drawing.Size(85, 38);
            this.btnEmpDataSave.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnEmpDataSave.BorderColor = System.Drawing.Color.Silver;
            this.btnEmpDataSave.BorderRadius = 10;
            this.btnEmpDataSave.BorderSize = 1;
            this.btnEmpDataSave.Text = "Salvar";
            this.btnEmpDataSave.Click += new System.EventHandler(this.btnEmpDataSave_Click);
            // btnEmpDataDelete
            this.btnEmpDataDelete.Location = new System.Drawing.Point(810, 6);
            this.btnEmpDataDelete.Size = new System.Drawing.Size(85, 38);
            this.btnEmpDataDelete.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnEmpDataDelete.BorderColor = System.Drawing.Color.Silver;
            this.btnEmpDataDelete.BorderRadius = 10;
            this.btnEmpDataDelete.BorderSize = 1;
            this.btnEmpDataDelete.Text = "Apagar";
            this.btnEmpDataDelete.Click += new System.EventHandler(this.btnEmpDataDelete_Click);
            // pMeal
            this.pMeal.Controls.Add(this.chkMealBreakfast);
            this.pMeal.Controls.Add(this.chkMealLunch);
            this.pMeal.Controls.Add(this.chkMealDinner);
            this.pMeal.Controls.Add(this.chkMealNight);
            this.pMeal.Location = new System.Drawing.Point(6, 54);
            this.pMeal.Size = new System.Drawing.Size(330, 30);
            this.pMeal.Click += new System.EventHandler(this.pMeal_Click);
            // chkMealBreakfast
            this.chkMealBreakfast.Location = new System.Drawing.Point(0, 3);
            this.chkMealBreakfast.Size = new System.Drawing.Size(110, 24);
            this.chkMealBreakfast.Text = "Café da manhã";
            // chkMealLunch
            this.chkMealLunch.Location = new System.Drawing.Point(112, 3);
            this.chkMealLunch.Size = new System.Drawing.Size(75, 24);
            this.chkMealLunch.Text = "Almoço";
            // chkMealDinner
            this.chkMealDinner.Location = new System.Drawing.Point(190, 3);
            this.chkMealDinner.Size = new System.Drawing.Size(70, 24);
            this.chkMealDinner.Text = "Jantar";
            // chkMealNight
            this.chkMealNight.Location = new System.Drawing.Point(262, 3);
            this.chkMealNight.Size = new System.Drawing.Size(66, 24);
            this.chkMealNight.Text = "Noite";
            this.chkMealNight.Click += new System.EventHandler(this.chkMealNight_Click);
            this.chkMealNight.CheckedChanged += new System.EventHandler(this.chkMealNight_CheckedChanged);
            // pPrePost
            this.pPrePost.Controls.Add(this.chkMealPre);
            this.pPrePost.Controls.Add(this.chkMealPost);
            this.pPrePost.Controls.Add(this.chkMealPrePostNone);
            this.pPrePost.Location = new System.Drawing.Point(342, 54);
            this.pPrePost.Size = new System.Drawing.Size(230, 30);
            // chkMealPre
            this.chkMealPre.Location = new System.Drawing.Point(0, 3);
            this.chkMealPre.Size = new System.Drawing.Size(55, 24);
            this.chkMealPre.Text = "Pré";
            this.chkMealPre.CheckedChanged += new System.EventHandler(this.chkMealPre_CheckedChanged);
            // chkMealPost
            this.chkMealPost.Location = new System.Drawing.Point(58, 3);
            this.chkMealPost.Size = new System.Drawing.Size(55, 24);
            this.chkMealPost.Text = "Pós";
            this.chkMealPost.CheckedChanged += new System.EventHandler(this.chkMealPost_CheckedChanged);
            // chkMealPrePostNone
            this.chkMealPrePostNone.Location = new System.Drawing.Point(116, 3);
            this.chkMealPrePostNone.Size = new System.Drawing.Size(80, 24);
            this.chkMealPrePostNone.Text = "Nenhum";
            this.chkMealPrePostNone.CheckedChanged += new System.EventHandler(this.chkMealPrePostNone_CheckedChanged);
            // label50
            this.label50.Location = new System.Drawing.Point(580, 60);
            this.label50.AutoSize = true;
            this.label50.Text = "Unidade";
            // cubePanel21
            this.cubePanel21.Controls.Add(this.chkUnit1);
            this.cubePanel21.Controls.Add(this.chkUnit2);
            this.cubePanel21.Location = new System.Drawing.Point(640, 54);
            this.cubePanel21.Size = new System.Drawing.Size(170, 30);
            // chkUnit1
            this.chkUnit1.Location = new System.Drawing.Point(0, 3);
            this.chkUnit1.Size = new System.Drawing.Size(75, 24);
            this.chkUnit1.Text = "mg/dL";
            this.chkUnit1.CheckedChanged += new System.EventHandler(this.chkUnit1_CheckedChanged);
            // chkUnit2
            this.chkUnit2.Location = new System.Drawing.Point(78, 3);
            this.chkUnit2.Size = new System.Drawing.Size(85, 24);
            this.chkUnit2.Text = "mmol/L";
            this.chkUnit2.CheckedChanged += new System.EventHandler(this.chkUnit2_CheckedChanged);
            // panel22
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Controls.Add(this.panel24);
            this.panel22.Controls.Add(this.panel53);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.AutoScroll = true;
            // panel23
            this.panel23.Controls.Add(this.label18);
            this.panel23.Controls.Add(this.dtpGlucose);
            this.panel23.Controls.Add(this.btnGlucoseNew);
            this.panel23.Controls.Add(this.btnGlucoseDefault);
            this.panel23.Controls.Add(this.panel67);
            this.panel23.Controls.Add(this.Btn_Reload);
            this.panel23.Controls.Add(this.panel42);
            this.panel23.Controls.Add(this.panel46);
            this.panel23.Controls.Add(this.panel45);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Height = 40;
            // label18
            this.label18.Location = new System.Drawing.Point(6, 12);
            this.label18.AutoSize = true;
            this.label18.Text = "Data";
            // dtpGlucose
            this.dtpGlucose.Location = new System.Drawing.Point(46, 8);
            this.dtpGlucose.Width = 105;
            this.dtpGlucose.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // btnGlucoseNew
            this.btnGlucoseNew.Location = new System.Drawing.Point(158, 6);
            this.btnGlucoseNew.Size = new System.Drawing.Size(85, 28);
            this.btnGlucoseNew.Text = "Nova data";
            this.btnGlucoseNew.Click += new System.EventHandler(this.btnGlucoseNew_Click);
            // btnGlucoseDefault
            this.btnGlucoseDefault.Location = new System.Drawing.Point(248, 6);
            this.btnGlucoseDefault.Size = new System.Drawing.Size(85, 28);
            this.btnGlucoseDefault.Text = "Padrão";
            this.btnGlucoseDefault.Click += new System.EventHandler(this.btnGlucoseDefault_Click);
            // panel67
            this.panel67.Controls.Add(this.btn_delete);
            this.panel67.Controls.Add(this.btn_save);
            this.panel67.Location = new System.Drawing.Point(338, 6);
            this.panel67.Size = new System.Drawing.Size(175, 28);
            // btn_delete
            this.btn_delete.Location = new System.Drawing.Point(0, 0);
            this.btn_delete.Size = new System.Drawing.Size(85, 28);
            this.btn_delete.Text = "Apagar";
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // btn_save
            this.btn_save.Location = new System.Drawing.Point(90, 0);
            this.btn_save.Size = new System.Drawing.Size(85, 28);
            this.btn_save.Text = "Salvar";
            this.btn_save.Visible = false;
            // Btn_Reload
            this.Btn_Reload.Location = new System.Drawing.Point(0, 0);
            this.Btn_Reload.Size = new System.Drawing.Size(85, 28);
            this.Btn_Reload.Text = "Recarregar";
            this.Btn_Reload.Visible = false;
            // panel42
            this.panel42.Controls.Add(this.panel44);
            this.panel42.Controls.Add(this.panel43);
            this.panel42.Location = new System.Drawing.Point(518, 6);
            this.panel42.Size = new System.Drawing.Size(225, 28);
            // panel44
            this.panel44.Controls.Add(this.Dia_Type);
            this.panel44.Dock = System.Windows.Forms.DockStyle.Fill;
            // Dia_Type
            this.Dia_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dia_Type.Items.AddRange(new object[] { "Tipo 1", "Tipo 2", "Gestacional" });
            // panel43
            this.panel43.Controls.Add(this.label30);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel43.Width = 110;
            // label30
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.Text = "Tipo de diabetes";
            // panel46
            this.panel46.Controls.Add(this.label29);
            this.panel46.Location = new System.Drawing.Point(748, 6);
            this.panel46.Size = new System.Drawing.Size(58, 28);
            // label29
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.Text = "Unidade";
            // panel45
            this.panel45.Controls.Add(this.Glu_Unit);
            this.panel45.Location = new System.Drawing.Point(808, 6);
            this.panel45.Size = new System.Drawing.Size(85, 28);
            // Glu_Unit
            this.Glu_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Glu_Unit.Items.AddRange(new object[] { "mg/dL", "mmol/L" });
            // panel24
            this.panel24.Controls.Add(this.panel26);
            this.panel24.Controls.Add(this.panel50);
            this.panel24.Controls.Add(this.panel34);
            this.panel24.Controls.Add(this.panel25);
            this.panel24.Location = new System.Drawing.Point(6, 46);
            this.panel24.Size = new System.Drawing.Size(400, 290);
            // panel26
            this.panel26.Controls.Add(this.panel49);
            this.panel26.Controls.Add(this.panel40);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel50
            this.panel50.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel50.Height = 4;
            // panel34
            this.panel34.Controls.Add(this.panel36);
            this.panel34.Controls.Add(this.panel35);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Height = 24;
            // panel25
            this.panel25.Controls.Add(this.label35);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel25.Height = 26;
            // label35
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Text = "Janelas de horário";
            // panel36
            this.panel36.Controls.Add(this.panel38);
            this.panel36.Controls.Add(this.panel37);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel36.Width = 220;
            // panel38
            this.panel38.Controls.Add(this.label28);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel38.Width = 110;
            // label28
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.Text = "Fim";
            // panel37
            this.panel37.Controls.Add(this.label27);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel37.Width = 110;
            // label27
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Text = "Início";
            // panel35
            this.panel35.Controls.Add(this.label26);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel35.Width = 150;
            // label26
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Text = "Refeição";
            // panel49
            this.panel49.Controls.Add(this.panel27);
            this.panel49.Controls.Add(this.panel28);
            this.panel49.Controls.Add(this.panel29);
            this.panel49.Controls.Add(this.panel30);
            this.panel49.Controls.Add(this.panel31);
            this.panel49.Controls.Add(this.panel32);
            this.panel49.Controls.Add(this.panel33);
            this.panel49.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel40
            this.panel40.Controls.Add(this.panel48);
            this.panel40.Controls.Add(this.panel47);
            this.panel40.Controls.Add(this.panel41);
            this.panel40.Controls.Add(this.panel39);
            this.panel40.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel40.Width = 90;
            // panel48
            this.panel48.Controls.Add(this.label34);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel48.Height = 30;
            // label34
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.Text = "Noite";
            // panel47
            this.panel47.Controls.Add(this.label33);
            this.panel47.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel47.Height = 60;
            // label33
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.Text = "Jantar";
            // panel41
            this.panel41.Controls.Add(this.label32);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel41.Height = 60;
            // label32
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.Text = "Almoço";
            // panel39
            this.panel39.Controls.Add(this.label31);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Height = 60;
            // label31
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.Text = "Café da manhã";
            // panel27
            this.panel27.Controls.Add(this.Night_max);
            this.panel27.Controls.Add(this.Night_min);
            this.panel27.Controls.Add(this.label19);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Height = 30;
            this.panel27.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // Night_max
            this.Night_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.Night_max.Width = 105;
            this.Night_max.Name = "Night_max";
            this.Night_max.Click += new System.EventHandler(this.Night_max_Click);
            this.Night_max.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // Night_min
            this.Night_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.Night_min.Width = 105;
            this.Night_min.Name = "Night_min";
            this.Night_min.Click += new System.EventHandler(this.Night_min_Click);
            this.Night_min.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // label19
            this.label19.Dock = System.Windows.Forms.DockStyle.Left;
            this.label19.Width = 60;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Text = "Sono";
            // panel28
            this.panel28.Controls.Add(this.Dinner_Post_max);
            this.panel28.Controls.Add(this.Dinner_Post_min);
            this.panel28.Controls.Add(this.label20);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Height = 30;
            this.panel28.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // Dinner_Post_max
            this.Dinner_Post_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.Dinner_Post_max.Width = 105;
            this.Dinner_Post_max.Name = "Dinner_Post_max";
            this.Dinner_Post_max.Click += new System.EventHandler(this.Dinner_Post_max_Click);
            this.Dinner_Post_max.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // Dinner_Post_min
            this.Dinner_Post_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.Dinner_Post_min.Width = 105;
            this.Dinner_Post_min.Name = "Dinner_Post_min";
            this.Dinner_Post_min.Click += new System.EventHandler(this.Dinner_Post_min_Click);
            this.Dinner_Post_min.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // label20
            this.label20.Dock = System.Windows.Forms.DockStyle.Left;
            this.label20.Width = 60;
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Text = "Pós";
            // panel29
            this.panel29.Controls.Add(this.Dinner_Pre_max);
            this.panel29.Controls.Add(this.Dinner_Pre_min);
            this.panel29.Controls.Add(this.label21);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Height = 30;
            this.panel29.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // Dinner_Pre_max
            this.Dinner_Pre_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.Dinner_Pre_max.Width = 105;
            this.Dinner_Pre_max.Name = "Dinner_Pre_max";
            this.Dinner_Pre_max.Click += new System.EventHandler(this.Dinner_Pre_max_Click);
            this.Dinner_Pre_max.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // Dinner_Pre_min
            this.Dinner_Pre_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.Dinner_Pre_min.Width = 105;
            this.Dinner_Pre_min.Name = "Dinner_Pre_min";
            this.Dinner_Pre_min.Click += new System.EventHandler(this.Dinner_Pre_min_Click);
            this.Dinner_Pre_min.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // label21
            this.label21.Dock = System.Windows.Forms.DockStyle.Left;
            this.label21.Width = 60;
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Text = "Pré";
            // panel30
            this.panel30.Controls.Add(this.Lunch_Post_max);
            this.panel30.Controls.Add(this.Lunch_Post_min);
            this.panel30.Controls.Add(this.label22);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Height = 30;
            this.panel30.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // Lunch_Post_max
            this.Lunch_Post_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lunch_Post_max.Width = 105;
            this.Lunch_Post_max.Name = "Lunch_Post_max";
            this.Lunch_Post_max.Click += new System.EventHandler(this.Lunch_Post_max_Click);
            this.Lunch_Post_max.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // Lunch_Post_min
            this.Lunch_Post_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lunch_Post_min.Width = 105;
            this.Lunch_Post_min.Name = "Lunch_Post_min";
            this.Lunch_Post_min.Click += new System.EventHandler(this.Lunch_Post_min_Click);
            this.Lunch_Post_min.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // label22
            this.label22.Dock = System.Windows.Forms.DockStyle.Left;
            this.label22.Width = 60;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Text = "Pós";
            // panel31
            this.panel31.Controls.Add(this.Lunch_Pre_max);
            this.panel31.Controls.Add(this.Lunch_Pre_min);
            this.panel31.Controls.Add(this.label23);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Height = 30;
            this.panel31.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // Lunch_Pre_max
            this.Lunch_Pre_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lunch_Pre_max.Width = 105;
            this.Lunch_Pre_max.Name = "Lunch_Pre_max";
            this.Lunch_Pre_max.Click += new System.EventHandler(this.Lunch_Pre_max_Click);
            this.Lunch_Pre_max.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // Lunch_Pre_min
            this.Lunch_Pre_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lunch_Pre_min.Width = 105;
            this.Lunch_Pre_min.Name = "Lunch_Pre_min";
            this.Lunch_Pre_min.Click += new System.EventHandler(this.Lunch_Pre_min_Click);
            this.Lunch_Pre_min.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // label23
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Width = 60;
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Text = "Pré";
            // panel32
            this.panel32.Controls.Add(this.Break_Post_max);
            this.panel32.Controls.Add(this.Break_Post_min);
            this.panel32.Controls.Add(this.label24);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel32.Height = 30;
            this.panel32.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // Break_Post_max
            this.Break_Post_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.Break_Post_max.Width = 105;
            this.Break_Post_max.Name = "Break_Post_max";
            this.Break_Post_max.Click += new System.EventHandler(this.Break_Post_max_Click);
            this.Break_Post_max.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // Break_Post_min
            this.Break_Post_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.Break_Post_min.Width = 105;
            this.Break_Post_min.Name = "Break_Post_min";
            this.Break_Post_min.Click += new System.EventHandler(this.Break_Post_min_Click);
            this.Break_Post_min.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // label24
            this.label24.Dock = System.Windows.Forms.DockStyle.Left;
            this.label24.Width = 60;
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Text = "Pós";
            // panel33
            this.panel33.Controls.Add(this.Break_Pre_max);
            this.panel33.Controls.Add(this.Break_Pre_min);
            this.panel33.Controls.Add(this.label25);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Height = 30;
            this.panel33.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // Break_Pre_max
            this.Break_Pre_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.Break_Pre_max.Width = 105;
            this.Break_Pre_max.Name = "Break_Pre_max";
            this.Break_Pre_max.Click += new System.EventHandler(this.Break_Pre_max_Click);
            this.Break_Pre_max.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // Break_Pre_min
            this.Break_Pre_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.Break_Pre_min.Width = 105;
            this.Break_Pre_min.Name = "Break_Pre_min";
            this.Break_Pre_min.Click += new System.EventHandler(this.Break_Pre_min_Click);
            this.Break_Pre_min.SelectedValueChanged += new System.EventHandler(this.combo_SelectedValueChanged);
            // label25
            this.label25.Dock = System.Windows.Forms.DockStyle.Left;
            this.label25.Width = 60;
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Text = "Pré";
            // panel53
            this.panel53.Controls.Add(this.panel54);
            this.panel53.Controls.Add(this.panel51);
            this.panel53.Controls.Add(this.panel59);
            this.panel53.Controls.Add(this.panel52);
            this.panel53.Location = new System.Drawing.Point(420, 46);
            this.panel53.Size = new System.Drawing.Size(400, 190);
            // panel54
            this.panel54.Controls.Add(this.panel55);
            this.panel54.Controls.Add(this.panel56);
            this.panel54.Controls.Add(this.panel57);
            this.panel54.Controls.Add(this.panel58);
            this.panel54.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel51
            this.panel51.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel51.Height = 4;
            // panel59
            this.panel59.Controls.Add(this.panel62);
            this.panel59.Controls.Add(this.panel61);
            this.panel59.Controls.Add(this.panel60);
            this.panel59.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel59.Height = 24;
            // panel52
            this.panel52.Controls.Add(this.label36);
            this.panel52.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel52.Height = 26;
            // label36
            this.label36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label36.Text = "Alvos de glicose";
            // panel62
            this.panel62.Controls.Add(this.label44);
            this.panel62.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel62.Width = 70;
            // label44
            this.label44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Text = "Máximo";
            // panel61
            this.panel61.Controls.Add(this.label43);
            this.panel61.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel61.Width = 90;
            // label43
            this.label43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label43.Text = "Mínimo";
            // panel60
            this.panel60.Controls.Add(this.label42);
            this.panel60.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel60.Width = 130;
            // label42
            this.label42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label42.Text = "Alvo";
            // panel55
            this.panel55.Controls.Add(this.HH_max);
            this.panel55.Controls.Add(this.label38);
            this.panel55.Controls.Add(this.HH_min);
            this.panel55.Controls.Add(this.panel66);
            this.panel55.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel55.Height = 30;
            this.panel55.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // HH_max
            this.HH_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.HH_max.Width = 70;
            // label38
            this.label38.Dock = System.Windows.Forms.DockStyle.Left;
            this.label38.Width = 20;
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label38.Text = "~";
            // HH_min
            this.HH_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.HH_min.Width = 70;
            // panel66
            this.panel66.Controls.Add(this.label37);
            this.panel66.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel66.Width = 130;
            // label37
            this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label37.Text = "Hipo / Hiper";
            // panel56
            this.panel56.Controls.Add(this.NightS_max);
            this.panel56.Controls.Add(this.label39);
            this.panel56.Controls.Add(this.NightS_min);
            this.panel56.Controls.Add(this.panel65);
            this.panel56.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel56.Height = 30;
            this.panel56.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // NightS_max
            this.NightS_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.NightS_max.Width = 70;
            // label39
            this.label39.Dock = System.Windows.Forms.DockStyle.Left;
            this.label39.Width = 20;
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label39.Text = "~";
            // NightS_min
            this.NightS_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.NightS_min.Width = 70;
            // panel65
            this.panel65.Controls.Add(this.label47);
            this.panel65.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel65.Width = 130;
            // label47
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label47.Text = "Noite";
            this.label47.Click += new System.EventHandler(this.label47_Click);
            // panel57
            this.panel57.Controls.Add(this.Post_meal_max);
            this.panel57.Controls.Add(this.label40);
            this.panel57.Controls.Add(this.Post_meal_min);
            this.panel57.Controls.Add(this.panel64);
            this.panel57.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel57.Height = 30;
            this.panel57.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // Post_meal_max
            this.Post_meal_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.Post_meal_max.Width = 70;
            // label40
            this.label40.Dock = System.Windows.Forms.DockStyle.Left;
            this.label40.Width = 20;
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label40.Text = "~";
            // Post_meal_min
            this.Post_meal_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.Post_meal_min.Width = 70;
            // panel64
            this.panel64.Controls.Add(this.label46);
            this.panel64.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel64.Width = 130;
            // label46
            this.label46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label46.Text = "Pós-refeição";
            this.label46.Click += new System.EventHandler(this.label46_Click);
            // panel58
            this.panel58.Controls.Add(this.Pre_meal_max);
            this.panel58.Controls.Add(this.label41);
            this.panel58.Controls.Add(this.Pre_meal_min);
            this.panel58.Controls.Add(this.panel63);
            this.panel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel58.Height = 30;
            this.panel58.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            // Pre_meal_max
            this.Pre_meal_max.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pre_meal_max.Width = 70;
            // label41
            this.label41.Dock = System.Windows.Forms.DockStyle.Left;
            this.label41.Width = 20;
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label41.Text = "~";
            // Pre_meal_min
            this.Pre_meal_min.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pre_meal_min.Width = 70;
            // panel63
            this.panel63.Controls.Add(this.label45);
            this.panel63.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel63.Width = 130;
            // label45
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label45.Text = "Pré-refeição";
            // FormNorrodexUserManager
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1280, 780);
            this.Controls.Add(this.cubePanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Text = "Gestão de Pacientes";
            this.Load += new System.EventHandler(this.FormNorrodexUserManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpDataList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
