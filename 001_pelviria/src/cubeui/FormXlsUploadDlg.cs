using System;
using System.Windows.Forms;

namespace pelviria.cubeui
{
    /// <summary>
    /// Excel upload options: remove all rows first, use the sheet's data as is (no linked-field fill),
    /// duplicate check. 확인 = DialogResult.OK, 취소 = DialogResult.No.
    /// </summary>
    public partial class FormXlsUploadDlg : Form
    {
        public FormXlsUploadDlg()
        {
            InitializeComponent();
        }

        public void doDlg(string message)
        {
            txtMessage.Text = message;
        }

        private void InitializeComponent()
        {
            this.txtMessage = new System.Windows.Forms.Label();
            this.chkRemoveAll = new System.Windows.Forms.CheckBox();
            this.chkUploadUseXlsData = new System.Windows.Forms.CheckBox();
            this.chkDupe = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(12, 12);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(340, 40);
            // 
            // chkRemoveAll
            // 
            this.chkRemoveAll.Location = new System.Drawing.Point(12, 55);
            this.chkRemoveAll.Name = "chkRemoveAll";
            this.chkRemoveAll.Size = new System.Drawing.Size(340, 24);
            this.chkRemoveAll.Text = "기존 내용 모두 삭제 후 등록";
            // 
            // chkUploadUseXlsData
            // 
            this.chkUploadUseXlsData.Location = new System.Drawing.Point(12, 80);
            this.chkUploadUseXlsData.Name = "chkUploadUseXlsData";
            this.chkUploadUseXlsData.Size = new System.Drawing.Size(340, 24);
            this.chkUploadUseXlsData.Text = "엑셀 데이터 그대로 사용 (참조 필드 자동 채우기 안 함)";
            // 
            // chkDupe
            // 
            this.chkDupe.Location = new System.Drawing.Point(12, 105);
            this.chkDupe.Name = "chkDupe";
            this.chkDupe.Size = new System.Drawing.Size(340, 24);
            this.chkDupe.Text = "중복 검사 (중복 행은 등록하지 않음)";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(196, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.Text = "확인";
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(277, 140);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 27);
            this.btnNo.Text = "취소";
            // 
            // FormXlsUploadDlg
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(364, 179);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.chkRemoveAll);
            this.Controls.Add(this.chkUploadUseXlsData);
            this.Controls.Add(this.chkDupe);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormXlsUploadDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "엑셀 업로드";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label txtMessage;
        public System.Windows.Forms.CheckBox chkRemoveAll;
        public System.Windows.Forms.CheckBox chkUploadUseXlsData;
        public System.Windows.Forms.CheckBox chkDupe;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnNo;
    }
}
