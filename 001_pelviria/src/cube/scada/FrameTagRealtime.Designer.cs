using pelviria.cube.cube;
using Menporul.Windows.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pelviria.cube.scada
{
    partial class FrameTagRealtime
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cubePanel2 = new pelviria.cube.CubePanel();
            this.gv = new pelviria.cube.CubeDataGridView();
            this.cubePanel1 = new pelviria.cube.CubePanel();
            this.txtTitle = new pelviria.cube.cube.CubeLabel();
            this.cubePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            this.cubePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cubePanel2
            // 
            this.cubePanel2.Controls.Add(this.gv);
            this.cubePanel2.Controls.Add(this.cubePanel1);
            this.cubePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel2.Location = new System.Drawing.Point(0, 0);
            this.cubePanel2.Name = "cubePanel2";
            this.cubePanel2.Padding = new System.Windows.Forms.Padding(5);
            this.cubePanel2.Size = new System.Drawing.Size(1051, 109);
            this.cubePanel2.Style = "";
            this.cubePanel2.TabIndex = 2;
            this.cubePanel2.Tag = "#d";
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv.FocusedRowHandle = 0;
            this.gv.GridColor = System.Drawing.Color.White;
            this.gv.Location = new System.Drawing.Point(38, 5);
            this.gv.Name = "gv";
            this.gv.RowHeadersVisible = false;
            this.gv.RowTemplate.Height = 36;
            this.gv.Size = new System.Drawing.Size(1008, 99);
            this.gv.TabIndex = 3;
            this.gv.VirtualMode = true;
            this.gv.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.gv_CellValueNeeded);
            // 
            // cubePanel1
            // 
            this.cubePanel1.Controls.Add(this.txtTitle);
            this.cubePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.cubePanel1.Location = new System.Drawing.Point(5, 5);
            this.cubePanel1.Name = "cubePanel1";
            this.cubePanel1.Padding = new System.Windows.Forms.Padding(1);
            this.cubePanel1.Size = new System.Drawing.Size(33, 99);
            this.cubePanel1.Style = "";
            this.cubePanel1.TabIndex = 6;
            this.cubePanel1.Tag = "#r";
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle.Location = new System.Drawing.Point(1, 1);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.NewText = "-";
            this.txtTitle.RotateAngle = 270;
            this.txtTitle.Size = new System.Drawing.Size(31, 97);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrameTagRealtime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cubePanel2);
            this.Name = "FrameTagRealtime";
            this.Size = new System.Drawing.Size(1051, 109);
            this.cubePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            this.cubePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private CubePanel cubePanel2;
        private CubePanel cubePanel1;
        private CubeDataGridView gv;
        private pelviria.cube.cube.CubeLabel txtTitle;
    }
}
