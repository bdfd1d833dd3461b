using pelviria.cube.cube;
using System.Drawing;
using System.Windows.Forms;

namespace pelviria.cube.scada
{
    partial class FrameTagGroupRealtime : UserControl
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pContent = new pelviria.cube.CubePanel();
            this.gv = new pelviria.cube.CubeDataGridView();
            this.cubePanel2 = new pelviria.cube.CubePanel();
            this.txtTagGrp = new pelviria.cube.cube.CubeLabel();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            this.cubePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.gv);
            this.pContent.Controls.Add(this.cubePanel2);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pContent.Name = "pContent";
            this.pContent.Padding = new System.Windows.Forms.Padding(1);
            this.pContent.Size = new System.Drawing.Size(992, 114);
            this.pContent.Style = "";
            this.pContent.TabIndex = 0;
            this.pContent.Tag = "1";
            // 
            // gv
            // 
            this.gv.AllowUserToAddRows = false;
            this.gv.AllowUserToDeleteRows = false;
            this.gv.AllowUserToOrderColumns = true;
            this.gv.AllowUserToResizeRows = false;
            this.gv.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(64)))), ((int)(((byte)(33)))));
            this.gv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.gv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv.FocusedRowHandle = 0;
            this.gv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.gv.Location = new System.Drawing.Point(1, 25);
            this.gv.Name = "gv";
            this.gv.RowHeadersVisible = false;
            this.gv.RowTemplate.Height = 36;
            this.gv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gv.Size = new System.Drawing.Size(990, 88);
            this.gv.TabIndex = 2;
            this.gv.VirtualMode = true;
            this.gv.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gv_CellValueNeeded);
            // 
            // cubePanel2
            // 
            this.cubePanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(35)))), ((int)(((byte)(33)))));
            this.cubePanel2.Controls.Add(this.txtTagGrp);
            this.cubePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cubePanel2.ForeColor = System.Drawing.Color.Chartreuse;
            this.cubePanel2.Location = new System.Drawing.Point(1, 1);
            this.cubePanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cubePanel2.Name = "cubePanel2";
            this.cubePanel2.Padding = new System.Windows.Forms.Padding(5);
            this.cubePanel2.Size = new System.Drawing.Size(990, 24);
            this.cubePanel2.Style = "";
            this.cubePanel2.TabIndex = 1;
            // 
            // txtTagGrp
            // 
            this.txtTagGrp.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTagGrp.Location = new System.Drawing.Point(5, 5);
            this.txtTagGrp.Name = "txtTagGrp";
            this.txtTagGrp.NewText = null;
            this.txtTagGrp.RotateAngle = 0;
            this.txtTagGrp.Size = new System.Drawing.Size(144, 14);
            this.txtTagGrp.TabIndex = 0;
            this.txtTagGrp.Text = "-";
            this.txtTagGrp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrameTagGroupRealtime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pContent);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrameTagGroupRealtime";
            this.Size = new System.Drawing.Size(992, 114);
            this.Load += new System.EventHandler(this.FrameTagGroupRealtime_Load);
            this.pContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            this.cubePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
       
        private CubePanel pContent;
        private CubePanel cubePanel2;

        private pelviria.cube.cube.CubeLabel txtTagGrp;
        private CubeDataGridView gv;
    }
}
