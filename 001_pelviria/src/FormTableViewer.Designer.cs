using pelviria.cube;

namespace pelviria
{
    partial class FormTableViewer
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTableViewer));
            this.gv = new CubeDataGridView();
            this.popupField = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.edtFieldDisplay = new System.Windows.Forms.ToolStripTextBox();
            this.명칭저장ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.참조설정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.표시OFFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.숨기기MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.표시형식기본ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu표시형식_날짜 = new System.Windows.Forms.ToolStripMenuItem();
            this.표시형식시각ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.명칭변경ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.테이블설정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSubTableSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.중복설정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.필드삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.필드수정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.필드추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.필드이전ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.필드다음ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.필드처음menu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.날짜형식으로변경ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.날짜증가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFaultAdd = new Menporul.Windows.Controls.MenNormalButton();
            this.pClassGroup = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pFilterEmp = new System.Windows.Forms.Panel();
            this.pFilterCp = new System.Windows.Forms.Panel();
            this.pFilterHBClass = new System.Windows.Forms.Panel();
            this.pCmd = new pelviria.cube.CubePanel();
            this.pToolRight = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMergeXlsDown = new Menporul.Windows.Controls.MenNormalButton();
            this.btnReport = new Menporul.Windows.Controls.MenNormalButton();
            this.pLastUpdate = new pelviria.cube.CubePanel();
            this.txtLastUpdate = new System.Windows.Forms.Label();
            this.popupOption = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.최근데이터순으로불러오기ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCnt = new pelviria.cube.CubePanel();
            this.txtCnt = new System.Windows.Forms.Label();
            this.doubleBufferedPanel2 = new pelviria.cube.CubePanel();
            this.btnFilterOK = new System.Windows.Forms.Button();
            this.pFilterTotal = new System.Windows.Forms.Panel();
            this.edtFilter = new System.Windows.Forms.TextBox();
            this.btnFilterSetup = new System.Windows.Forms.Button();
            this.pCmdBtn = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReload = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnXlsDownload = new System.Windows.Forms.Button();
            this.btnXlsUpload = new System.Windows.Forms.Button();
            this.dlg = new System.Windows.Forms.OpenFileDialog();
            this.doubleBufferedPanel1 = new System.Windows.Forms.Panel();
            this.pNoData = new pelviria.cube.CubePanel();
            this.label8 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel4 = new pelviria.cube.CubePanel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pSelect = new pelviria.cube.CubePanel();
            this.pTopCmd = new pelviria.cube.CubePanel();
            this.pFilter = new System.Windows.Forms.FlowLayoutPanel();
            this.pCmdSelect = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReload2 = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pColList = new System.Windows.Forms.Panel();
            this.btnColListSelect = new Menporul.Windows.Controls.MenNormalButton();
            this.lColList = new System.Windows.Forms.ListBox();
            this.pExcel = new pelviria.cube.CubePanel();
            this.doubleBufferedPanel13 = new pelviria.cube.CubePanel();
            this.doubleBufferedPanel14 = new pelviria.cube.CubePanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pgbExcel = new System.Windows.Forms.ProgressBar();
            this.doubleBufferedPanel18 = new pelviria.cube.CubePanel();
            this.label10 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel15 = new pelviria.cube.CubePanel();
            this.pFrameTop = new pelviria.cube.CubePanel();
            this.doubleBufferedPanel3 = new pelviria.cube.CubePanel();
            this.pBottom = new pelviria.cube.CubePanel();
            this.doubleBufferedPanel21 = new pelviria.cube.CubePanel();
            this.label11 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel22 = new pelviria.cube.CubePanel();
            this.doubleBufferedPanel23 = new pelviria.cube.CubePanel();
            this.txtVSum = new System.Windows.Forms.Label();
            this.doubleBufferedPanel7 = new pelviria.cube.CubePanel();
            this.doubleBufferedPanel12 = new pelviria.cube.CubePanel();
            this.label7 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel11 = new pelviria.cube.CubePanel();
            this.label6 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel10 = new pelviria.cube.CubePanel();
            this.label5 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel9 = new pelviria.cube.CubePanel();
            this.label4 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel8 = new pelviria.cube.CubePanel();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.doubleBufferedPanel5 = new pelviria.cube.CubePanel();
            this.doubleBufferedPanel6 = new pelviria.cube.CubePanel();
            this.txtPageKind = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pEmp = new pelviria.cube.CubePanel();
            this.edtManager = new System.Windows.Forms.Label();
            this.doubleBufferedPanel16 = new pelviria.cube.CubePanel();
            this.pLoading = new pelviria.cube.CubePanel();
            this.doubleBufferedPanel25 = new pelviria.cube.CubePanel();
            this.doubleBufferedPanel26 = new pelviria.cube.CubePanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.doubleBufferedPanel27 = new pelviria.cube.CubePanel();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            this.popupField.SuspendLayout();
            this.pClassGroup.SuspendLayout();
            this.pCmd.SuspendLayout();
            this.pToolRight.SuspendLayout();
            this.pLastUpdate.SuspendLayout();
            this.popupOption.SuspendLayout();
            this.pCnt.SuspendLayout();
            this.doubleBufferedPanel2.SuspendLayout();
            this.pFilterTotal.SuspendLayout();
            this.pCmdBtn.SuspendLayout();
            this.doubleBufferedPanel1.SuspendLayout();
            this.pNoData.SuspendLayout();
            this.doubleBufferedPanel4.SuspendLayout();
            this.pTopCmd.SuspendLayout();
            this.pFilter.SuspendLayout();
            this.pCmdSelect.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pColList.SuspendLayout();
            this.pExcel.SuspendLayout();
            this.doubleBufferedPanel13.SuspendLayout();
            this.doubleBufferedPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.doubleBufferedPanel18.SuspendLayout();
            this.doubleBufferedPanel15.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.doubleBufferedPanel21.SuspendLayout();
            this.doubleBufferedPanel22.SuspendLayout();
            this.doubleBufferedPanel23.SuspendLayout();
            this.doubleBufferedPanel7.SuspendLayout();
            this.doubleBufferedPanel12.SuspendLayout();
            this.doubleBufferedPanel11.SuspendLayout();
            this.doubleBufferedPanel10.SuspendLayout();
            this.doubleBufferedPanel9.SuspendLayout();
            this.doubleBufferedPanel8.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.doubleBufferedPanel5.SuspendLayout();
            this.doubleBufferedPanel6.SuspendLayout();
            this.pEmp.SuspendLayout();
            this.pLoading.SuspendLayout();
            this.doubleBufferedPanel25.SuspendLayout();
            this.doubleBufferedPanel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.doubleBufferedPanel27.SuspendLayout();
            this.SuspendLayout();
            // 
            // gv
            // 
            this.gv.AllowUserToAddRows = false;
            this.gv.AllowUserToDeleteRows = false;
            this.gv.AllowUserToOrderColumns = true;
            this.gv.AllowUserToResizeRows = false;
            this.gv.BackgroundColor = System.Drawing.Color.White;
            this.gv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.gv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gv.ColumnHeadersHeight = 36;
            this.gv.ContextMenuStrip = this.popupField;
            this.gv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv.FocusedRowHandle = 0;
            this.gv.GridColor = System.Drawing.Color.Gainsboro;
            this.gv.Location = new System.Drawing.Point(0, 89);
            this.gv.Name = "gv";
            this.gv.RowHeadersVisible = false;
            this.gv.Size = new System.Drawing.Size(1904, 546);
            this.gv.TabIndex = 30;
            this.gv.VirtualMode = true;
            this.gv.Click += new System.EventHandler(this.gv_Click);
            this.gv.DoubleClick += new System.EventHandler(this.gv_DoubleClick);
            // 
            // popupField
            // 
            this.popupField.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.popupField.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.edtFieldDisplay,
            this.명칭저장ToolStripMenuItem,
            this.toolStripSeparator1,
            this.참조설정ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.표시OFFToolStripMenuItem,
            this.숨기기MenuItem,
            this.표시형식기본ToolStripMenuItem,
            this.menu표시형식_날짜,
            this.표시형식시각ToolStripMenuItem,
            this.명칭변경ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.테이블설정ToolStripMenuItem,
            this.menuSubTableSetting,
            this.중복설정ToolStripMenuItem,
            this.toolStripSeparator2,
            this.필드삭제ToolStripMenuItem,
            this.필드수정ToolStripMenuItem,
            this.필드추가ToolStripMenuItem,
            this.필드이전ToolStripMenuItem,
            this.필드다음ToolStripMenuItem,
            this.필드처음menu,
            this.toolStripMenuItem3,
            this.날짜형식으로변경ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem,
            this.날짜증가ToolStripMenuItem});
            this.popupField.Name = "popupField";
            this.popupField.Size = new System.Drawing.Size(322, 505);
            this.popupField.Opening += new System.ComponentModel.CancelEventHandler(this.popupField_Opening);
            // 
            // edtFieldDisplay
            // 
            this.edtFieldDisplay.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.edtFieldDisplay.Name = "edtFieldDisplay";
            this.edtFieldDisplay.Size = new System.Drawing.Size(100, 23);
            // 
            // 명칭저장ToolStripMenuItem
            // 
            this.명칭저장ToolStripMenuItem.Name = "명칭저장ToolStripMenuItem";
            this.명칭저장ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.명칭저장ToolStripMenuItem.Text = "명칭 저장";
            this.명칭저장ToolStripMenuItem.Click += new System.EventHandler(this.명칭저장ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(318, 6);
            // 
            // 참조설정ToolStripMenuItem
            // 
            this.참조설정ToolStripMenuItem.Name = "참조설정ToolStripMenuItem";
            this.참조설정ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.참조설정ToolStripMenuItem.Text = "참조설정";
            this.참조설정ToolStripMenuItem.Click += new System.EventHandler(this.참조설정ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(318, 6);
            // 
            // 표시OFFToolStripMenuItem
            // 
            this.표시OFFToolStripMenuItem.Name = "표시OFFToolStripMenuItem";
            this.표시OFFToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.표시OFFToolStripMenuItem.Text = "표시 OFF";
            this.표시OFFToolStripMenuItem.Click += new System.EventHandler(this.표시OFFToolStripMenuItem_Click);
            // 
            // 숨기기MenuItem
            // 
            this.숨기기MenuItem.Name = "숨기기MenuItem";
            this.숨기기MenuItem.Size = new System.Drawing.Size(321, 22);
            this.숨기기MenuItem.Text = "숨기기 ON";
            this.숨기기MenuItem.Click += new System.EventHandler(this.숨기기MenuItem_Click);
            // 
            // 표시형식기본ToolStripMenuItem
            // 
            this.표시형식기본ToolStripMenuItem.Name = "표시형식기본ToolStripMenuItem";
            this.표시형식기본ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.표시형식기본ToolStripMenuItem.Text = "표시형식(기본)";
            this.표시형식기본ToolStripMenuItem.Click += new System.EventHandler(this.표시형식기본ToolStripMenuItem_Click);
            // 
            // menu표시형식_날짜
            // 
            this.menu표시형식_날짜.Name = "menu표시형식_날짜";
            this.menu표시형식_날짜.Size = new System.Drawing.Size(321, 22);
            this.menu표시형식_날짜.Text = "표시형식(날짜)";
            this.menu표시형식_날짜.Click += new System.EventHandler(this.menu표시형식_날짜_Click);
            // 
            // 표시형식시각ToolStripMenuItem
            // 
            this.표시형식시각ToolStripMenuItem.Name = "표시형식시각ToolStripMenuItem";
            this.표시형식시각ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.표시형식시각ToolStripMenuItem.Text = "표시형식(시각)";
            this.표시형식시각ToolStripMenuItem.Click += new System.EventHandler(this.표시형식시각ToolStripMenuItem_Click);
            // 
            // 명칭변경ToolStripMenuItem
            // 
            this.명칭변경ToolStripMenuItem.Name = "명칭변경ToolStripMenuItem";
            this.명칭변경ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.명칭변경ToolStripMenuItem.Text = "명칭변경";
            this.명칭변경ToolStripMenuItem.Click += new System.EventHandler(this.명칭변경ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(318, 6);
            // 
            // 테이블설정ToolStripMenuItem
            // 
            this.테이블설정ToolStripMenuItem.Name = "테이블설정ToolStripMenuItem";
            this.테이블설정ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.테이블설정ToolStripMenuItem.Text = "테이블 설정";
            this.테이블설정ToolStripMenuItem.Click += new System.EventHandler(this.테이블설정ToolStripMenuItem_Click);
            // 
            // menuSubTableSetting
            // 
            this.menuSubTableSetting.Name = "menuSubTableSetting";
            this.menuSubTableSetting.Size = new System.Drawing.Size(321, 22);
            this.menuSubTableSetting.Text = "하위테이블 설정";
            this.menuSubTableSetting.Click += new System.EventHandler(this.menuSubTableSetting_Click);
            // 
            // 중복설정ToolStripMenuItem
            // 
            this.중복설정ToolStripMenuItem.Name = "중복설정ToolStripMenuItem";
            this.중복설정ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.중복설정ToolStripMenuItem.Text = "중복설정";
            this.중복설정ToolStripMenuItem.Click += new System.EventHandler(this.중복설정ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(318, 6);
            // 
            // 필드삭제ToolStripMenuItem
            // 
            this.필드삭제ToolStripMenuItem.Name = "필드삭제ToolStripMenuItem";
            this.필드삭제ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.필드삭제ToolStripMenuItem.Text = "필드 삭제";
            this.필드삭제ToolStripMenuItem.Click += new System.EventHandler(this.필드삭제ToolStripMenuItem_Click);
            // 
            // 필드수정ToolStripMenuItem
            // 
            this.필드수정ToolStripMenuItem.Name = "필드수정ToolStripMenuItem";
            this.필드수정ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.필드수정ToolStripMenuItem.Text = "필드 수정";
            this.필드수정ToolStripMenuItem.Click += new System.EventHandler(this.필드수정ToolStripMenuItem_Click);
            // 
            // 필드추가ToolStripMenuItem
            // 
            this.필드추가ToolStripMenuItem.Name = "필드추가ToolStripMenuItem";
            this.필드추가ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.필드추가ToolStripMenuItem.Text = "필드 추가";
            this.필드추가ToolStripMenuItem.Click += new System.EventHandler(this.필드추가ToolStripMenuItem_Click);
            // 
            // 필드이전ToolStripMenuItem
            // 
            this.필드이전ToolStripMenuItem.Name = "필드이전ToolStripMenuItem";
            this.필드이전ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.필드이전ToolStripMenuItem.Text = "필드 이전(←)";
            this.필드이전ToolStripMenuItem.Click += new System.EventHandler(this.필드이전ToolStripMenuItem_Click);
            // 
            // 필드다음ToolStripMenuItem
            // 
            this.필드다음ToolStripMenuItem.Name = "필드다음ToolStripMenuItem";
            this.필드다음ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.필드다음ToolStripMenuItem.Text = "필드 다음(→)";
            this.필드다음ToolStripMenuItem.Click += new System.EventHandler(this.필드다음ToolStripMenuItem_Click);
            // 
            // 필드처음menu
            // 
            this.필드처음menu.Name = "필드처음menu";
            this.필드처음menu.Size = new System.Drawing.Size(321, 22);
            this.필드처음menu.Text = "필드 처음으로";
            this.필드처음menu.Click += new System.EventHandler(this.필드처음menu_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(318, 6);
            // 
            // 날짜형식으로변경ToolStripMenuItem
            // 
            this.날짜형식으로변경ToolStripMenuItem.Name = "날짜형식으로변경ToolStripMenuItem";
            this.날짜형식으로변경ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.날짜형식으로변경ToolStripMenuItem.Text = "날짜 형식으로 변경";
            this.날짜형식으로변경ToolStripMenuItem.Click += new System.EventHandler(this.날짜형식으로변경ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(318, 6);
            // 
            // 일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem
            // 
            this.일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem.Name = "일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem";
            this.일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem.Text = "일련번호 일괄변경(사업연도2자리+연번6자리)";
            this.일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem.Click += new System.EventHandler(this.일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem_Click);
            // 
            // 날짜증가ToolStripMenuItem
            // 
            this.날짜증가ToolStripMenuItem.Name = "날짜증가ToolStripMenuItem";
            this.날짜증가ToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.날짜증가ToolStripMenuItem.Text = "날짜 증가";
            this.날짜증가ToolStripMenuItem.Click += new System.EventHandler(this.날짜증가ToolStripMenuItem_Click);
            // 
            // btnFaultAdd
            // 
            this.btnFaultAdd.BackColor = System.Drawing.Color.Gainsboro;
            this.btnFaultAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaultAdd.Font = new System.Drawing.Font("위메프", 9F);
            this.btnFaultAdd.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnFaultAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFaultAdd.Location = new System.Drawing.Point(0, 0);
            this.btnFaultAdd.Name = "btnFaultAdd";
            this.btnFaultAdd.NormalColor = System.Drawing.Color.Gainsboro;
            this.btnFaultAdd.Size = new System.Drawing.Size(75, 23);
            this.btnFaultAdd.TabIndex = 0;
            this.btnFaultAdd.UseVisualStyleBackColor = false;
            // 
            // pClassGroup
            // 
            this.pClassGroup.Controls.Add(this.panel6);
            this.pClassGroup.Location = new System.Drawing.Point(676, 126);
            this.pClassGroup.Margin = new System.Windows.Forms.Padding(0);
            this.pClassGroup.Name = "pClassGroup";
            this.pClassGroup.Size = new System.Drawing.Size(304, 25);
            this.pClassGroup.TabIndex = 12;
            this.pClassGroup.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(173, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 25);
            this.panel6.TabIndex = 11;
            // 
            // pFilterEmp
            // 
            this.pFilterEmp.Location = new System.Drawing.Point(61, 481);
            this.pFilterEmp.Margin = new System.Windows.Forms.Padding(0);
            this.pFilterEmp.Name = "pFilterEmp";
            this.pFilterEmp.Size = new System.Drawing.Size(655, 25);
            this.pFilterEmp.TabIndex = 10;
            this.pFilterEmp.Visible = false;
            // 
            // pFilterCp
            // 
            this.pFilterCp.Location = new System.Drawing.Point(18, 113);
            this.pFilterCp.Margin = new System.Windows.Forms.Padding(0);
            this.pFilterCp.Name = "pFilterCp";
            this.pFilterCp.Size = new System.Drawing.Size(324, 25);
            this.pFilterCp.TabIndex = 9;
            this.pFilterCp.Visible = false;
            // 
            // pFilterHBClass
            // 
            this.pFilterHBClass.Location = new System.Drawing.Point(21, 154);
            this.pFilterHBClass.Margin = new System.Windows.Forms.Padding(0);
            this.pFilterHBClass.Name = "pFilterHBClass";
            this.pFilterHBClass.Size = new System.Drawing.Size(123, 25);
            this.pFilterHBClass.TabIndex = 11;
            this.pFilterHBClass.Visible = false;
            // 
            // pCmd
            // 
            this.pCmd.Controls.Add(this.pToolRight);
            this.pCmd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCmd.Location = new System.Drawing.Point(0, 0);
            this.pCmd.Name = "pCmd";
            this.pCmd.Size = new System.Drawing.Size(1904, 28);
            this.pCmd.Style = "";
            this.pCmd.TabIndex = 2;
            this.pCmd.Visible = false;
            // 
            // pToolRight
            // 
            this.pToolRight.Controls.Add(this.btnMergeXlsDown);
            this.pToolRight.Controls.Add(this.btnReport);
            this.pToolRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pToolRight.Location = new System.Drawing.Point(1418, 0);
            this.pToolRight.Name = "pToolRight";
            this.pToolRight.Size = new System.Drawing.Size(486, 28);
            this.pToolRight.TabIndex = 12;
            // 
            // btnMergeXlsDown
            // 
            this.btnMergeXlsDown.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMergeXlsDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMergeXlsDown.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnMergeXlsDown.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnMergeXlsDown.Image = ((System.Drawing.Image)(resources.GetObject("btnMergeXlsDown.Image")));
            this.btnMergeXlsDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMergeXlsDown.Location = new System.Drawing.Point(5, 0);
            this.btnMergeXlsDown.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnMergeXlsDown.Name = "btnMergeXlsDown";
            this.btnMergeXlsDown.NormalColor = System.Drawing.Color.Gainsboro;
            this.btnMergeXlsDown.Size = new System.Drawing.Size(137, 25);
            this.btnMergeXlsDown.TabIndex = 4;
            this.btnMergeXlsDown.Text = "일괄 엑셀다운로드";
            this.btnMergeXlsDown.UseVisualStyleBackColor = false;
            this.btnMergeXlsDown.Visible = false;
            this.btnMergeXlsDown.Click += new System.EventHandler(this.btnMergeXlsDown_Click);
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.Gainsboro;
            this.btnReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReport.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnReport.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnReport.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.Image")));
            this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReport.Location = new System.Drawing.Point(147, 0);
            this.btnReport.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnReport.Name = "btnReport";
            this.btnReport.NormalColor = System.Drawing.Color.Gainsboro;
            this.btnReport.Size = new System.Drawing.Size(99, 25);
            this.btnReport.TabIndex = 5;
            this.btnReport.Text = "보고서 작성";
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Visible = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // pLastUpdate
            // 
            this.pLastUpdate.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.pLastUpdate.Controls.Add(this.txtLastUpdate);
            this.pLastUpdate.Location = new System.Drawing.Point(226, 0);
            this.pLastUpdate.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pLastUpdate.Name = "pLastUpdate";
            this.pLastUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.pLastUpdate.Size = new System.Drawing.Size(180, 28);
            this.pLastUpdate.Style = "";
            this.pLastUpdate.TabIndex = 31;
            this.pLastUpdate.Tag = "1";
            this.pLastUpdate.Visible = false;
            // 
            // txtLastUpdate
            // 
            this.txtLastUpdate.BackColor = System.Drawing.Color.Transparent;
            this.txtLastUpdate.ContextMenuStrip = this.popupOption;
            this.txtLastUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastUpdate.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txtLastUpdate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtLastUpdate.Location = new System.Drawing.Point(3, 3);
            this.txtLastUpdate.Name = "txtLastUpdate";
            this.txtLastUpdate.Size = new System.Drawing.Size(174, 22);
            this.txtLastUpdate.TabIndex = 3;
            this.txtLastUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtLastUpdate.DoubleClick += new System.EventHandler(this.txtLastUpdate_DoubleClick);
            // 
            // popupOption
            // 
            this.popupOption.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.최근데이터순으로불러오기ToolStripMenuItem});
            this.popupOption.Name = "popupOption";
            this.popupOption.Size = new System.Drawing.Size(231, 26);
            // 
            // 최근데이터순으로불러오기ToolStripMenuItem
            // 
            this.최근데이터순으로불러오기ToolStripMenuItem.Name = "최근데이터순으로불러오기ToolStripMenuItem";
            this.최근데이터순으로불러오기ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.최근데이터순으로불러오기ToolStripMenuItem.Text = "최근 데이터 순으로 불러오기";
            this.최근데이터순으로불러오기ToolStripMenuItem.Click += new System.EventHandler(this.최근데이터순으로불러오기ToolStripMenuItem_Click);
            // 
            // pCnt
            // 
            this.pCnt.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.pCnt.Controls.Add(this.txtCnt);
            this.pCnt.Location = new System.Drawing.Point(411, 0);
            this.pCnt.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pCnt.Name = "pCnt";
            this.pCnt.Padding = new System.Windows.Forms.Padding(3);
            this.pCnt.Size = new System.Drawing.Size(221, 28);
            this.pCnt.Style = "";
            this.pCnt.TabIndex = 14;
            this.pCnt.Tag = "1";
            // 
            // txtCnt
            // 
            this.txtCnt.BackColor = System.Drawing.Color.Transparent;
            this.txtCnt.ContextMenuStrip = this.popupOption;
            this.txtCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCnt.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txtCnt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtCnt.Location = new System.Drawing.Point(3, 3);
            this.txtCnt.Name = "txtCnt";
            this.txtCnt.Size = new System.Drawing.Size(215, 22);
            this.txtCnt.TabIndex = 3;
            this.txtCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtCnt.DoubleClick += new System.EventHandler(this.txtCnt_DoubleClick);
            // 
            // doubleBufferedPanel2
            // 
            this.doubleBufferedPanel2.Controls.Add(this.btnFilterOK);
            this.doubleBufferedPanel2.Controls.Add(this.pFilterTotal);
            this.doubleBufferedPanel2.Controls.Add(this.btnFilterSetup);
            this.doubleBufferedPanel2.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferedPanel2.Name = "doubleBufferedPanel2";
            this.doubleBufferedPanel2.Size = new System.Drawing.Size(221, 28);
            this.doubleBufferedPanel2.Style = "";
            this.doubleBufferedPanel2.TabIndex = 13;
            this.doubleBufferedPanel2.Tag = "1";
            // 
            // btnFilterOK
            // 
            this.btnFilterOK.BackColor = System.Drawing.Color.FromArgb(33, 137, 163);
            this.btnFilterOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFilterOK.FlatAppearance.BorderSize = 0;
            this.btnFilterOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilterOK.ForeColor = System.Drawing.Color.White;
            this.btnFilterOK.Location = new System.Drawing.Point(139, 0);
            this.btnFilterOK.Name = "btnFilterOK";
            this.btnFilterOK.Size = new System.Drawing.Size(41, 28);
            this.btnFilterOK.TabIndex = 15;
            this.btnFilterOK.Text = "검색";
            this.btnFilterOK.UseVisualStyleBackColor = false;
            this.btnFilterOK.Visible = false;
            this.btnFilterOK.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // pFilterTotal
            // 
            this.pFilterTotal.Controls.Add(this.edtFilter);
            this.pFilterTotal.Location = new System.Drawing.Point(3, 7);
            this.pFilterTotal.Name = "pFilterTotal";
            this.pFilterTotal.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pFilterTotal.Size = new System.Drawing.Size(177, 18);
            this.pFilterTotal.TabIndex = 14;
            // 
            // edtFilter
            // 
            this.edtFilter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.edtFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtFilter.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.edtFilter.Location = new System.Drawing.Point(5, 0);
            this.edtFilter.Name = "edtFilter";
            this.edtFilter.Size = new System.Drawing.Size(172, 16);
            this.edtFilter.TabIndex = 1;
            this.edtFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtFilter_KeyUp);
            // 
            // btnFilterSetup
            // 
            this.btnFilterSetup.BackColor = System.Drawing.Color.FromArgb(33, 137, 163);
            this.btnFilterSetup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFilterSetup.FlatAppearance.BorderSize = 0;
            this.btnFilterSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilterSetup.ForeColor = System.Drawing.Color.White;
            this.btnFilterSetup.Location = new System.Drawing.Point(180, 0);
            this.btnFilterSetup.Name = "btnFilterSetup";
            this.btnFilterSetup.Size = new System.Drawing.Size(41, 28);
            this.btnFilterSetup.TabIndex = 13;
            this.btnFilterSetup.Text = "설정";
            this.btnFilterSetup.UseVisualStyleBackColor = false;
            this.btnFilterSetup.Click += new System.EventHandler(this.btnFilterSetup_Click);
            // 
            // pCmdBtn
            // 
            this.pCmdBtn.Controls.Add(this.btnReload);
            this.pCmdBtn.Controls.Add(this.btnDelete);
            this.pCmdBtn.Controls.Add(this.btnEdit);
            this.pCmdBtn.Controls.Add(this.btnAdd);
            this.pCmdBtn.Controls.Add(this.btnXlsDownload);
            this.pCmdBtn.Controls.Add(this.btnXlsUpload);
            this.pCmdBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.pCmdBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pCmdBtn.Location = new System.Drawing.Point(1418, 5);
            this.pCmdBtn.Name = "pCmdBtn";
            this.pCmdBtn.Size = new System.Drawing.Size(486, 28);
            this.pCmdBtn.TabIndex = 11;
            // 
            // btnReload
            // 
            this.btnReload.FlatAppearance.BorderSize = 0;
            this.btnReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReload.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnReload.Image = ((System.Drawing.Image)(resources.GetObject("btnReload.Image")));
            this.btnReload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReload.Location = new System.Drawing.Point(406, 0);
            this.btnReload.Margin = new System.Windows.Forms.Padding(0);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(80, 25);
            this.btnReload.TabIndex = 20;
            this.btnReload.Text = "새로고침";
            this.btnReload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(326, 0);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "삭제";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(246, 0);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 25);
            this.btnEdit.TabIndex = 17;
            this.btnEdit.Text = "편집";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(166, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 18;
            this.btnAdd.Text = "추가";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnXlsDownload
            // 
            this.btnXlsDownload.FlatAppearance.BorderSize = 0;
            this.btnXlsDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXlsDownload.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnXlsDownload.Image = ((System.Drawing.Image)(resources.GetObject("btnXlsDownload.Image")));
            this.btnXlsDownload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXlsDownload.Location = new System.Drawing.Point(86, 0);
            this.btnXlsDownload.Margin = new System.Windows.Forms.Padding(0);
            this.btnXlsDownload.Name = "btnXlsDownload";
            this.btnXlsDownload.Size = new System.Drawing.Size(80, 25);
            this.btnXlsDownload.TabIndex = 19;
            this.btnXlsDownload.Text = "엑셀저장";
            this.btnXlsDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXlsDownload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXlsDownload.UseVisualStyleBackColor = true;
            this.btnXlsDownload.Click += new System.EventHandler(this.btnExcelDownload_Click);
            // 
            // btnXlsUpload
            // 
            this.btnXlsUpload.FlatAppearance.BorderSize = 0;
            this.btnXlsUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXlsUpload.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnXlsUpload.Image = ((System.Drawing.Image)(resources.GetObject("btnXlsUpload.Image")));
            this.btnXlsUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXlsUpload.Location = new System.Drawing.Point(6, 0);
            this.btnXlsUpload.Margin = new System.Windows.Forms.Padding(0);
            this.btnXlsUpload.Name = "btnXlsUpload";
            this.btnXlsUpload.Size = new System.Drawing.Size(80, 25);
            this.btnXlsUpload.TabIndex = 15;
            this.btnXlsUpload.Text = "엑셀등록";
            this.btnXlsUpload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXlsUpload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXlsUpload.UseVisualStyleBackColor = true;
            this.btnXlsUpload.Click += new System.EventHandler(this.btnXlsUpload_Click);
            // 
            // dlg
            // 
            this.dlg.DefaultExt = "*.xlsx,*.xls";
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.BackColor = System.Drawing.Color.White;
            this.doubleBufferedPanel1.Controls.Add(this.gv);
            this.doubleBufferedPanel1.Controls.Add(this.pNoData);
            this.doubleBufferedPanel1.Controls.Add(this.pFilterEmp);
            this.doubleBufferedPanel1.Controls.Add(this.pClassGroup);
            this.doubleBufferedPanel1.Controls.Add(this.panel2);
            this.doubleBufferedPanel1.Controls.Add(this.pSelect);
            this.doubleBufferedPanel1.Controls.Add(this.pTopCmd);
            this.doubleBufferedPanel1.Controls.Add(this.panel7);
            this.doubleBufferedPanel1.Controls.Add(this.panel1);
            this.doubleBufferedPanel1.Controls.Add(this.pCmd);
            this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel1.Location = new System.Drawing.Point(10, 71);
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            this.doubleBufferedPanel1.Size = new System.Drawing.Size(1904, 635);
            this.doubleBufferedPanel1.TabIndex = 5;
            this.doubleBufferedPanel1.Tag = "#u";
            // 
            // pNoData
            // 
            this.pNoData.BackColor = System.Drawing.Color.White;
            this.pNoData.Controls.Add(this.label8);
            this.pNoData.Controls.Add(this.doubleBufferedPanel4);
            this.pNoData.Location = new System.Drawing.Point(781, 263);
            this.pNoData.Name = "pNoData";
            this.pNoData.Size = new System.Drawing.Size(284, 88);
            this.pNoData.Style = "";
            this.pNoData.TabIndex = 29;
            this.pNoData.Tag = "1";
            this.pNoData.Visible = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label8.Location = new System.Drawing.Point(0, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(284, 63);
            this.label8.TabIndex = 0;
            this.label8.Text = "결과가 없습니다.";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // doubleBufferedPanel4
            // 
            this.doubleBufferedPanel4.BackColor = System.Drawing.Color.FromArgb(34, 145, 172);
            this.doubleBufferedPanel4.Controls.Add(this.label14);
            this.doubleBufferedPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferedPanel4.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedPanel4.Name = "doubleBufferedPanel4";
            this.doubleBufferedPanel4.Size = new System.Drawing.Size(284, 25);
            this.doubleBufferedPanel4.Style = "";
            this.doubleBufferedPanel4.TabIndex = 19;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(10, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(125, 25);
            this.label14.TabIndex = 0;
            this.label14.Text = "알림";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(218, 218, 218);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1904, 1);
            this.panel2.TabIndex = 28;
            // 
            // pSelect
            // 
            this.pSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSelect.Location = new System.Drawing.Point(0, 63);
            this.pSelect.Name = "pSelect";
            this.pSelect.Size = new System.Drawing.Size(1904, 25);
            this.pSelect.Style = "";
            this.pSelect.TabIndex = 16;
            this.pSelect.Visible = false;
            // 
            // pTopCmd
            // 
            this.pTopCmd.Controls.Add(this.pFilter);
            this.pTopCmd.Controls.Add(this.pCmdSelect);
            this.pTopCmd.Controls.Add(this.pCmdBtn);
            this.pTopCmd.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTopCmd.Location = new System.Drawing.Point(0, 30);
            this.pTopCmd.Name = "pTopCmd";
            this.pTopCmd.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pTopCmd.Size = new System.Drawing.Size(1904, 33);
            this.pTopCmd.Style = "";
            this.pTopCmd.TabIndex = 27;
            this.pTopCmd.DoubleClick += new System.EventHandler(this.pTopCmd_DoubleClick);
            // 
            // pFilter
            // 
            this.pFilter.AutoScroll = true;
            this.pFilter.Controls.Add(this.doubleBufferedPanel2);
            this.pFilter.Controls.Add(this.pLastUpdate);
            this.pFilter.Controls.Add(this.pCnt);
            this.pFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.pFilter.Location = new System.Drawing.Point(0, 5);
            this.pFilter.Name = "pFilter";
            this.pFilter.Size = new System.Drawing.Size(639, 28);
            this.pFilter.TabIndex = 8;
            // 
            // pCmdSelect
            // 
            this.pCmdSelect.AutoScroll = true;
            this.pCmdSelect.Controls.Add(this.btnReload2);
            this.pCmdSelect.Controls.Add(this.btnSelect);
            this.pCmdSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.pCmdSelect.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pCmdSelect.Location = new System.Drawing.Point(1252, 5);
            this.pCmdSelect.Name = "pCmdSelect";
            this.pCmdSelect.Size = new System.Drawing.Size(166, 28);
            this.pCmdSelect.TabIndex = 9;
            this.pCmdSelect.Visible = false;
            // 
            // btnReload2
            // 
            this.btnReload2.FlatAppearance.BorderSize = 0;
            this.btnReload2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReload2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnReload2.Image = ((System.Drawing.Image)(resources.GetObject("btnReload2.Image")));
            this.btnReload2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReload2.Location = new System.Drawing.Point(86, 0);
            this.btnReload2.Margin = new System.Windows.Forms.Padding(0);
            this.btnReload2.Name = "btnReload2";
            this.btnReload2.Size = new System.Drawing.Size(80, 25);
            this.btnReload2.TabIndex = 21;
            this.btnReload2.Text = "새로고침";
            this.btnReload2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReload2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReload2.UseVisualStyleBackColor = true;
            // 
            // btnSelect
            // 
            this.btnSelect.FlatAppearance.BorderSize = 0;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.Image")));
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.Location = new System.Drawing.Point(6, 0);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(80, 25);
            this.btnSelect.TabIndex = 8;
            this.btnSelect.Text = "선택";
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pFilterCp);
            this.panel7.Controls.Add(this.pFilterHBClass);
            this.panel7.Location = new System.Drawing.Point(738, 172);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(826, 306);
            this.panel7.TabIndex = 11;
            this.panel7.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1904, 2);
            this.panel1.TabIndex = 10;
            this.panel1.Visible = false;
            // 
            // pColList
            // 
            this.pColList.BackColor = System.Drawing.Color.Gainsboro;
            this.pColList.Controls.Add(this.btnColListSelect);
            this.pColList.Controls.Add(this.lColList);
            this.pColList.Location = new System.Drawing.Point(420, 193);
            this.pColList.Name = "pColList";
            this.pColList.Size = new System.Drawing.Size(229, 265);
            this.pColList.TabIndex = 13;
            this.pColList.Visible = false;
            // 
            // btnColListSelect
            // 
            this.btnColListSelect.BackColor = System.Drawing.Color.Gainsboro;
            this.btnColListSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColListSelect.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnColListSelect.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnColListSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnColListSelect.Location = new System.Drawing.Point(126, 3);
            this.btnColListSelect.Name = "btnColListSelect";
            this.btnColListSelect.NormalColor = System.Drawing.Color.Gainsboro;
            this.btnColListSelect.Size = new System.Drawing.Size(94, 34);
            this.btnColListSelect.TabIndex = 13;
            this.btnColListSelect.Text = "선택";
            this.btnColListSelect.UseVisualStyleBackColor = false;
            // 
            // lColList
            // 
            this.lColList.FormattingEnabled = true;
            this.lColList.ItemHeight = 15;
            this.lColList.Location = new System.Drawing.Point(3, 3);
            this.lColList.Name = "lColList";
            this.lColList.Size = new System.Drawing.Size(120, 259);
            this.lColList.TabIndex = 12;
            // 
            // pExcel
            // 
            this.pExcel.Controls.Add(this.doubleBufferedPanel13);
            this.pExcel.Location = new System.Drawing.Point(95, 193);
            this.pExcel.Name = "pExcel";
            this.pExcel.Padding = new System.Windows.Forms.Padding(1);
            this.pExcel.Size = new System.Drawing.Size(145, 160);
            this.pExcel.Style = "";
            this.pExcel.TabIndex = 20;
            this.pExcel.Tag = "1";
            this.pExcel.Visible = false;
            // 
            // doubleBufferedPanel13
            // 
            this.doubleBufferedPanel13.Controls.Add(this.doubleBufferedPanel14);
            this.doubleBufferedPanel13.Controls.Add(this.doubleBufferedPanel18);
            this.doubleBufferedPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel13.Location = new System.Drawing.Point(1, 1);
            this.doubleBufferedPanel13.Name = "doubleBufferedPanel13";
            this.doubleBufferedPanel13.Size = new System.Drawing.Size(143, 158);
            this.doubleBufferedPanel13.Style = "";
            this.doubleBufferedPanel13.TabIndex = 0;
            // 
            // doubleBufferedPanel14
            // 
            this.doubleBufferedPanel14.Controls.Add(this.pictureBox1);
            this.doubleBufferedPanel14.Controls.Add(this.label9);
            this.doubleBufferedPanel14.Controls.Add(this.pgbExcel);
            this.doubleBufferedPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel14.Location = new System.Drawing.Point(0, 25);
            this.doubleBufferedPanel14.Name = "doubleBufferedPanel14";
            this.doubleBufferedPanel14.Size = new System.Drawing.Size(143, 133);
            this.doubleBufferedPanel14.Style = "";
            this.doubleBufferedPanel14.TabIndex = 19;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(42, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label9.Location = new System.Drawing.Point(24, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 22);
            this.label9.TabIndex = 5;
            this.label9.Text = "엑셀 처리 중";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pgbExcel
            // 
            this.pgbExcel.ForeColor = System.Drawing.Color.FromArgb(53, 101, 139);
            this.pgbExcel.Location = new System.Drawing.Point(13, 113);
            this.pgbExcel.Name = "pgbExcel";
            this.pgbExcel.Size = new System.Drawing.Size(116, 10);
            this.pgbExcel.TabIndex = 2;
            // 
            // doubleBufferedPanel18
            // 
            this.doubleBufferedPanel18.BackColor = System.Drawing.Color.FromArgb(34, 145, 172);
            this.doubleBufferedPanel18.Controls.Add(this.label10);
            this.doubleBufferedPanel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferedPanel18.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedPanel18.Name = "doubleBufferedPanel18";
            this.doubleBufferedPanel18.Size = new System.Drawing.Size(143, 25);
            this.doubleBufferedPanel18.Style = "";
            this.doubleBufferedPanel18.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(10, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(326, 25);
            this.label10.TabIndex = 0;
            this.label10.Text = "엑셀파일 처리 확인";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // doubleBufferedPanel15
            // 
            this.doubleBufferedPanel15.Controls.Add(this.pExcel);
            this.doubleBufferedPanel15.Controls.Add(this.pColList);
            this.doubleBufferedPanel15.Controls.Add(this.doubleBufferedPanel1);
            this.doubleBufferedPanel15.Controls.Add(this.pFrameTop);
            this.doubleBufferedPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel15.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedPanel15.Name = "doubleBufferedPanel15";
            this.doubleBufferedPanel15.Padding = new System.Windows.Forms.Padding(10, 10, 10, 9);
            this.doubleBufferedPanel15.Size = new System.Drawing.Size(1924, 715);
            this.doubleBufferedPanel15.Style = "";
            this.doubleBufferedPanel15.TabIndex = 21;
            // 
            // pFrameTop
            // 
            this.pFrameTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pFrameTop.Location = new System.Drawing.Point(10, 10);
            this.pFrameTop.Name = "pFrameTop";
            this.pFrameTop.Size = new System.Drawing.Size(1904, 61);
            this.pFrameTop.Style = "";
            this.pFrameTop.TabIndex = 30;
            this.pFrameTop.Visible = false;
            // 
            // doubleBufferedPanel3
            // 
            this.doubleBufferedPanel3.BackColor = System.Drawing.Color.Transparent;
            this.doubleBufferedPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferedPanel3.Location = new System.Drawing.Point(0, 715);
            this.doubleBufferedPanel3.Name = "doubleBufferedPanel3";
            this.doubleBufferedPanel3.Size = new System.Drawing.Size(1924, 8);
            this.doubleBufferedPanel3.Style = "";
            this.doubleBufferedPanel3.TabIndex = 22;
            this.doubleBufferedPanel3.Tag = "#d";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.doubleBufferedPanel21);
            this.pBottom.Controls.Add(this.doubleBufferedPanel7);
            this.pBottom.Controls.Add(this.flowLayoutPanel3);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 723);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(1924, 35);
            this.pBottom.Style = "";
            this.pBottom.TabIndex = 23;
            this.pBottom.Tag = "";
            // 
            // doubleBufferedPanel21
            // 
            this.doubleBufferedPanel21.Controls.Add(this.label11);
            this.doubleBufferedPanel21.Controls.Add(this.doubleBufferedPanel22);
            this.doubleBufferedPanel21.Dock = System.Windows.Forms.DockStyle.Right;
            this.doubleBufferedPanel21.Location = new System.Drawing.Point(1387, 0);
            this.doubleBufferedPanel21.Name = "doubleBufferedPanel21";
            this.doubleBufferedPanel21.Size = new System.Drawing.Size(185, 35);
            this.doubleBufferedPanel21.Style = "";
            this.doubleBufferedPanel21.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label11.Location = new System.Drawing.Point(7, -1);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 35);
            this.label11.TabIndex = 7;
            this.label11.Text = "세로합";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // doubleBufferedPanel22
            // 
            this.doubleBufferedPanel22.Controls.Add(this.doubleBufferedPanel23);
            this.doubleBufferedPanel22.Location = new System.Drawing.Point(59, 0);
            this.doubleBufferedPanel22.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferedPanel22.Name = "doubleBufferedPanel22";
            this.doubleBufferedPanel22.Size = new System.Drawing.Size(123, 35);
            this.doubleBufferedPanel22.Style = "";
            this.doubleBufferedPanel22.TabIndex = 8;
            // 
            // doubleBufferedPanel23
            // 
            this.doubleBufferedPanel23.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.doubleBufferedPanel23.Controls.Add(this.txtVSum);
            this.doubleBufferedPanel23.Location = new System.Drawing.Point(0, 4);
            this.doubleBufferedPanel23.Name = "doubleBufferedPanel23";
            this.doubleBufferedPanel23.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferedPanel23.Size = new System.Drawing.Size(123, 25);
            this.doubleBufferedPanel23.Style = "";
            this.doubleBufferedPanel23.TabIndex = 0;
            this.doubleBufferedPanel23.Tag = "1";
            // 
            // txtVSum
            // 
            this.txtVSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVSum.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtVSum.Location = new System.Drawing.Point(1, 1);
            this.txtVSum.Margin = new System.Windows.Forms.Padding(0);
            this.txtVSum.Name = "txtVSum";
            this.txtVSum.Size = new System.Drawing.Size(121, 23);
            this.txtVSum.TabIndex = 6;
            this.txtVSum.Text = "-";
            this.txtVSum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // doubleBufferedPanel7
            // 
            this.doubleBufferedPanel7.BackColor = System.Drawing.Color.Transparent;
            this.doubleBufferedPanel7.Controls.Add(this.doubleBufferedPanel12);
            this.doubleBufferedPanel7.Controls.Add(this.doubleBufferedPanel11);
            this.doubleBufferedPanel7.Controls.Add(this.doubleBufferedPanel10);
            this.doubleBufferedPanel7.Controls.Add(this.doubleBufferedPanel9);
            this.doubleBufferedPanel7.Controls.Add(this.doubleBufferedPanel8);
            this.doubleBufferedPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.doubleBufferedPanel7.Location = new System.Drawing.Point(1572, 0);
            this.doubleBufferedPanel7.Name = "doubleBufferedPanel7";
            this.doubleBufferedPanel7.Size = new System.Drawing.Size(352, 35);
            this.doubleBufferedPanel7.Style = "";
            this.doubleBufferedPanel7.TabIndex = 4;
            // 
            // doubleBufferedPanel12
            // 
            this.doubleBufferedPanel12.BackColor = System.Drawing.Color.Transparent;
            this.doubleBufferedPanel12.Controls.Add(this.label7);
            this.doubleBufferedPanel12.Location = new System.Drawing.Point(76, 5);
            this.doubleBufferedPanel12.Name = "doubleBufferedPanel12";
            this.doubleBufferedPanel12.Size = new System.Drawing.Size(60, 25);
            this.doubleBufferedPanel12.Style = "";
            this.doubleBufferedPanel12.TabIndex = 5;
            this.doubleBufferedPanel12.Tag = "1";
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 25);
            this.label7.TabIndex = 5;
            this.label7.Text = "First";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // doubleBufferedPanel11
            // 
            this.doubleBufferedPanel11.BackColor = System.Drawing.Color.Transparent;
            this.doubleBufferedPanel11.Controls.Add(this.label6);
            this.doubleBufferedPanel11.Location = new System.Drawing.Point(135, 5);
            this.doubleBufferedPanel11.Name = "doubleBufferedPanel11";
            this.doubleBufferedPanel11.Size = new System.Drawing.Size(60, 25);
            this.doubleBufferedPanel11.Style = "";
            this.doubleBufferedPanel11.TabIndex = 4;
            this.doubleBufferedPanel11.Tag = "1";
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 25);
            this.label6.TabIndex = 5;
            this.label6.Text = "Previous";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // doubleBufferedPanel10
            // 
            this.doubleBufferedPanel10.BackColor = System.Drawing.Color.Transparent;
            this.doubleBufferedPanel10.Controls.Add(this.label5);
            this.doubleBufferedPanel10.Location = new System.Drawing.Point(194, 5);
            this.doubleBufferedPanel10.Name = "doubleBufferedPanel10";
            this.doubleBufferedPanel10.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferedPanel10.Size = new System.Drawing.Size(24, 25);
            this.doubleBufferedPanel10.Style = "";
            this.doubleBufferedPanel10.TabIndex = 3;
            this.doubleBufferedPanel10.Tag = "1";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(34, 138, 163);
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(1, 1);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 23);
            this.label5.TabIndex = 5;
            this.label5.Text = "1";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // doubleBufferedPanel9
            // 
            this.doubleBufferedPanel9.BackColor = System.Drawing.Color.Transparent;
            this.doubleBufferedPanel9.Controls.Add(this.label4);
            this.doubleBufferedPanel9.Location = new System.Drawing.Point(217, 5);
            this.doubleBufferedPanel9.Name = "doubleBufferedPanel9";
            this.doubleBufferedPanel9.Size = new System.Drawing.Size(60, 25);
            this.doubleBufferedPanel9.Style = "";
            this.doubleBufferedPanel9.TabIndex = 2;
            this.doubleBufferedPanel9.Tag = "1";
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 25);
            this.label4.TabIndex = 5;
            this.label4.Text = "Next";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // doubleBufferedPanel8
            // 
            this.doubleBufferedPanel8.BackColor = System.Drawing.Color.Transparent;
            this.doubleBufferedPanel8.Controls.Add(this.label3);
            this.doubleBufferedPanel8.Location = new System.Drawing.Point(276, 5);
            this.doubleBufferedPanel8.Name = "doubleBufferedPanel8";
            this.doubleBufferedPanel8.Size = new System.Drawing.Size(60, 25);
            this.doubleBufferedPanel8.Style = "";
            this.doubleBufferedPanel8.TabIndex = 1;
            this.doubleBufferedPanel8.Tag = "1";
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 25);
            this.label3.TabIndex = 5;
            this.label3.Text = "Last";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel3.Controls.Add(this.label1);
            this.flowLayoutPanel3.Controls.Add(this.doubleBufferedPanel5);
            this.flowLayoutPanel3.Controls.Add(this.label2);
            this.flowLayoutPanel3.Controls.Add(this.pEmp);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(427, 35);
            this.flowLayoutPanel3.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(10, 35);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label1.Location = new System.Drawing.Point(10, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 35);
            this.label1.TabIndex = 4;
            this.label1.Text = "Show";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // doubleBufferedPanel5
            // 
            this.doubleBufferedPanel5.Controls.Add(this.doubleBufferedPanel6);
            this.doubleBufferedPanel5.Location = new System.Drawing.Point(50, 0);
            this.doubleBufferedPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferedPanel5.Name = "doubleBufferedPanel5";
            this.doubleBufferedPanel5.Size = new System.Drawing.Size(40, 35);
            this.doubleBufferedPanel5.Style = "";
            this.doubleBufferedPanel5.TabIndex = 6;
            // 
            // doubleBufferedPanel6
            // 
            this.doubleBufferedPanel6.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.doubleBufferedPanel6.Controls.Add(this.txtPageKind);
            this.doubleBufferedPanel6.Location = new System.Drawing.Point(0, 4);
            this.doubleBufferedPanel6.Name = "doubleBufferedPanel6";
            this.doubleBufferedPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.doubleBufferedPanel6.Size = new System.Drawing.Size(40, 25);
            this.doubleBufferedPanel6.Style = "";
            this.doubleBufferedPanel6.TabIndex = 0;
            this.doubleBufferedPanel6.Tag = "1";
            // 
            // txtPageKind
            // 
            this.txtPageKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPageKind.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtPageKind.Location = new System.Drawing.Point(1, 1);
            this.txtPageKind.Margin = new System.Windows.Forms.Padding(0);
            this.txtPageKind.Name = "txtPageKind";
            this.txtPageKind.Size = new System.Drawing.Size(38, 23);
            this.txtPageKind.TabIndex = 6;
            this.txtPageKind.Text = "All";
            this.txtPageKind.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.txtPageKind.DoubleClick += new System.EventHandler(this.txtPageKind_DoubleClick);
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label2.Location = new System.Drawing.Point(90, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 35);
            this.label2.TabIndex = 7;
            this.label2.Text = "entire per page";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pEmp
            // 
            this.pEmp.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.pEmp.Controls.Add(this.edtManager);
            this.pEmp.Location = new System.Drawing.Point(202, 4);
            this.pEmp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.pEmp.Name = "pEmp";
            this.pEmp.Padding = new System.Windows.Forms.Padding(3);
            this.pEmp.Size = new System.Drawing.Size(221, 28);
            this.pEmp.Style = "";
            this.pEmp.TabIndex = 15;
            this.pEmp.Tag = "1";
            this.pEmp.Visible = false;
            // 
            // edtManager
            // 
            this.edtManager.BackColor = System.Drawing.Color.Transparent;
            this.edtManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtManager.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.edtManager.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.edtManager.Location = new System.Drawing.Point(3, 3);
            this.edtManager.Name = "edtManager";
            this.edtManager.Size = new System.Drawing.Size(215, 22);
            this.edtManager.TabIndex = 3;
            this.edtManager.Text = "-";
            this.edtManager.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.edtManager.DoubleClick += new System.EventHandler(this.edtManager_DoubleClick);
            // 
            // doubleBufferedPanel16
            // 
            this.doubleBufferedPanel16.BackColor = System.Drawing.Color.Transparent;
            this.doubleBufferedPanel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.doubleBufferedPanel16.Location = new System.Drawing.Point(0, 758);
            this.doubleBufferedPanel16.Name = "doubleBufferedPanel16";
            this.doubleBufferedPanel16.Size = new System.Drawing.Size(1924, 4);
            this.doubleBufferedPanel16.Style = "";
            this.doubleBufferedPanel16.TabIndex = 24;
            this.doubleBufferedPanel16.Tag = "";
            // 
            // pLoading
            // 
            this.pLoading.Controls.Add(this.doubleBufferedPanel25);
            this.pLoading.Location = new System.Drawing.Point(95, 359);
            this.pLoading.Name = "pLoading";
            this.pLoading.Padding = new System.Windows.Forms.Padding(1);
            this.pLoading.Size = new System.Drawing.Size(145, 160);
            this.pLoading.Style = "";
            this.pLoading.TabIndex = 25;
            this.pLoading.Tag = "1";
            this.pLoading.Visible = false;
            // 
            // doubleBufferedPanel25
            // 
            this.doubleBufferedPanel25.Controls.Add(this.doubleBufferedPanel26);
            this.doubleBufferedPanel25.Controls.Add(this.doubleBufferedPanel27);
            this.doubleBufferedPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel25.Location = new System.Drawing.Point(1, 1);
            this.doubleBufferedPanel25.Name = "doubleBufferedPanel25";
            this.doubleBufferedPanel25.Size = new System.Drawing.Size(143, 158);
            this.doubleBufferedPanel25.Style = "";
            this.doubleBufferedPanel25.TabIndex = 0;
            // 
            // doubleBufferedPanel26
            // 
            this.doubleBufferedPanel26.Controls.Add(this.pictureBox2);
            this.doubleBufferedPanel26.Controls.Add(this.label12);
            this.doubleBufferedPanel26.Controls.Add(this.progressBar1);
            this.doubleBufferedPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedPanel26.Location = new System.Drawing.Point(0, 25);
            this.doubleBufferedPanel26.Name = "doubleBufferedPanel26";
            this.doubleBufferedPanel26.Size = new System.Drawing.Size(143, 133);
            this.doubleBufferedPanel26.Style = "";
            this.doubleBufferedPanel26.TabIndex = 19;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(42, 20);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(60, 60);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label12.Location = new System.Drawing.Point(24, 88);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 22);
            this.label12.TabIndex = 5;
            this.label12.Text = "데이터 처리 중";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.Color.FromArgb(53, 101, 139);
            this.progressBar1.Location = new System.Drawing.Point(13, 113);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(116, 10);
            this.progressBar1.TabIndex = 2;
            // 
            // doubleBufferedPanel27
            // 
            this.doubleBufferedPanel27.BackColor = System.Drawing.Color.FromArgb(34, 145, 172);
            this.doubleBufferedPanel27.Controls.Add(this.label13);
            this.doubleBufferedPanel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.doubleBufferedPanel27.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedPanel27.Name = "doubleBufferedPanel27";
            this.doubleBufferedPanel27.Size = new System.Drawing.Size(143, 25);
            this.doubleBufferedPanel27.Style = "";
            this.doubleBufferedPanel27.TabIndex = 18;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(10, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(125, 25);
            this.label13.TabIndex = 0;
            this.label13.Text = "데이터 처리";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormTableViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1924, 762);
            this.Controls.Add(this.pLoading);
            this.Controls.Add(this.doubleBufferedPanel15);
            this.Controls.Add(this.doubleBufferedPanel3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.doubleBufferedPanel16);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormTableViewer";
            this.Load += new System.EventHandler(this.FormTableViewer_Load);
            this.Shown += new System.EventHandler(this.FormTableViewer_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            this.popupField.ResumeLayout(false);
            this.popupField.PerformLayout();
            this.pClassGroup.ResumeLayout(false);
            this.pCmd.ResumeLayout(false);
            this.pToolRight.ResumeLayout(false);
            this.pLastUpdate.ResumeLayout(false);
            this.popupOption.ResumeLayout(false);
            this.pCnt.ResumeLayout(false);
            this.doubleBufferedPanel2.ResumeLayout(false);
            this.pFilterTotal.ResumeLayout(false);
            this.pFilterTotal.PerformLayout();
            this.pCmdBtn.ResumeLayout(false);
            this.doubleBufferedPanel1.ResumeLayout(false);
            this.pNoData.ResumeLayout(false);
            this.doubleBufferedPanel4.ResumeLayout(false);
            this.pTopCmd.ResumeLayout(false);
            this.pFilter.ResumeLayout(false);
            this.pCmdSelect.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pColList.ResumeLayout(false);
            this.pExcel.ResumeLayout(false);
            this.doubleBufferedPanel13.ResumeLayout(false);
            this.doubleBufferedPanel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.doubleBufferedPanel18.ResumeLayout(false);
            this.doubleBufferedPanel15.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.doubleBufferedPanel21.ResumeLayout(false);
            this.doubleBufferedPanel22.ResumeLayout(false);
            this.doubleBufferedPanel23.ResumeLayout(false);
            this.doubleBufferedPanel7.ResumeLayout(false);
            this.doubleBufferedPanel12.ResumeLayout(false);
            this.doubleBufferedPanel11.ResumeLayout(false);
            this.doubleBufferedPanel10.ResumeLayout(false);
            this.doubleBufferedPanel9.ResumeLayout(false);
            this.doubleBufferedPanel8.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.doubleBufferedPanel5.ResumeLayout(false);
            this.doubleBufferedPanel6.ResumeLayout(false);
            this.pEmp.ResumeLayout(false);
            this.pLoading.ResumeLayout(false);
            this.doubleBufferedPanel25.ResumeLayout(false);
            this.doubleBufferedPanel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.doubleBufferedPanel27.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Menporul.Windows.Controls.MenNormalButton btnFaultAdd;
        public CubeDataGridView gv;
        public pelviria.cube.CubePanel pCmd;
        private System.Windows.Forms.OpenFileDialog dlg;
        private System.Windows.Forms.Panel doubleBufferedPanel1;
        private System.Windows.Forms.ToolStripMenuItem 참조설정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 표시OFFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 명칭변경ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 테이블설정ToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox edtFieldDisplay;
        private System.Windows.Forms.ToolStripMenuItem 명칭저장ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel pFilterCp;
        private System.Windows.Forms.ToolStripMenuItem 필드삭제ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 필드추가ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 날짜형식으로변경ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 필드수정ToolStripMenuItem;
        private System.Windows.Forms.Panel pFilterEmp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem menuSubTableSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 필드이전ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 필드다음ToolStripMenuItem;
        private System.Windows.Forms.Panel pColList;
        public Menporul.Windows.Controls.MenNormalButton btnColListSelect;
        private System.Windows.Forms.ListBox lColList;
        private System.Windows.Forms.ToolStripMenuItem 필드처음menu;
        private System.Windows.Forms.Panel pFilterHBClass;
        public System.Windows.Forms.FlowLayoutPanel pCmdBtn;
        private System.Windows.Forms.Panel pClassGroup;
        private System.Windows.Forms.ToolStripMenuItem 중복설정ToolStripMenuItem;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.FlowLayoutPanel pToolRight;
        public Menporul.Windows.Controls.MenNormalButton btnMergeXlsDown;
        private pelviria.cube.CubePanel doubleBufferedPanel2;
        private System.Windows.Forms.Button btnFilterSetup;
        private System.Windows.Forms.Panel pFilterTotal;
        private pelviria.cube.CubePanel pCnt;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.Label txtCnt;
        private System.Windows.Forms.FlowLayoutPanel pFilter;
        private System.Windows.Forms.FlowLayoutPanel pCmdSelect;
        public pelviria.cube.CubePanel pSelect;
        public System.Windows.Forms.Button btnSelect;
        public System.Windows.Forms.Button btnXlsUpload;
        public System.Windows.Forms.Button btnXlsDownload;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnEdit;
        public System.Windows.Forms.Button btnAdd;
        public System.Windows.Forms.Button btnReload;
        private pelviria.cube.CubePanel pExcel;
        private pelviria.cube.CubePanel doubleBufferedPanel13;
        private pelviria.cube.CubePanel doubleBufferedPanel14;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ProgressBar pgbExcel;
        private pelviria.cube.CubePanel doubleBufferedPanel18;
        public System.Windows.Forms.Label label10;
        private pelviria.cube.CubePanel doubleBufferedPanel15;
        private pelviria.cube.CubePanel doubleBufferedPanel3;
        private pelviria.cube.CubePanel pBottom;
        private pelviria.cube.CubePanel doubleBufferedPanel7;
        private pelviria.cube.CubePanel doubleBufferedPanel12;
        private System.Windows.Forms.Label label7;
        private pelviria.cube.CubePanel doubleBufferedPanel11;
        private System.Windows.Forms.Label label6;
        private pelviria.cube.CubePanel doubleBufferedPanel10;
        private System.Windows.Forms.Label label5;
        private pelviria.cube.CubePanel doubleBufferedPanel9;
        private System.Windows.Forms.Label label4;
        private pelviria.cube.CubePanel doubleBufferedPanel8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private pelviria.cube.CubePanel doubleBufferedPanel5;
        private pelviria.cube.CubePanel doubleBufferedPanel6;
        private System.Windows.Forms.Label txtPageKind;
        private System.Windows.Forms.Label label2;
        private pelviria.cube.CubePanel pEmp;
        public System.Windows.Forms.Label edtManager;
        private pelviria.cube.CubePanel doubleBufferedPanel16;
        public System.Windows.Forms.Button btnReload2;
        public System.Windows.Forms.TextBox edtFilter;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 일련번호일괄변경사업연도2자리연번6자리ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip popupOption;
        private System.Windows.Forms.ToolStripMenuItem 최근데이터순으로불러오기ToolStripMenuItem;
        private pelviria.cube.CubePanel doubleBufferedPanel21;
        private System.Windows.Forms.Label label11;
        private pelviria.cube.CubePanel doubleBufferedPanel22;
        private pelviria.cube.CubePanel doubleBufferedPanel23;
        private System.Windows.Forms.Label txtVSum;
        private pelviria.cube.CubePanel pLoading;
        private pelviria.cube.CubePanel doubleBufferedPanel25;
        private pelviria.cube.CubePanel doubleBufferedPanel26;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ProgressBar progressBar1;
        private pelviria.cube.CubePanel doubleBufferedPanel27;
        public System.Windows.Forms.Label label13;
        private pelviria.cube.CubePanel pLastUpdate;
        public System.Windows.Forms.Label txtLastUpdate;
        private pelviria.cube.CubePanel pFrameTop;
        private System.Windows.Forms.ToolStripMenuItem menu표시형식_날짜;
        private System.Windows.Forms.ToolStripMenuItem 표시형식기본ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 표시형식시각ToolStripMenuItem;
        public Menporul.Windows.Controls.MenNormalButton btnReport;
        public System.Windows.Forms.ContextMenuStrip popupField;
        public pelviria.cube.CubePanel pTopCmd;
        private System.Windows.Forms.Button btnFilterOK;
        private System.Windows.Forms.ToolStripMenuItem 숨기기MenuItem;
        private pelviria.cube.CubePanel pNoData;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripMenuItem 날짜증가ToolStripMenuItem;
        private pelviria.cube.CubePanel doubleBufferedPanel4;
        public System.Windows.Forms.Label label14;
    }
}
