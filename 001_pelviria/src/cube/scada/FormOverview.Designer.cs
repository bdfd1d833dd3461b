using pelviria.cube.cube;
using Menporul.Windows.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pelviria.cube.scada
{
    partial class FormOverview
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
            this.pTagGrpBack = new pelviria.cube.CubePanel();
            this.pTagGrp = new pelviria.cube.CubePanel();
            this.cubePanel2 = new pelviria.cube.CubePanel();
            this.pTagGrpBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // pTagGrpBack
            // 
            this.pTagGrpBack.Controls.Add(this.pTagGrp);
            this.pTagGrpBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTagGrpBack.Location = new System.Drawing.Point(129, 0);
            this.pTagGrpBack.Name = "pTagGrpBack";
            this.pTagGrpBack.Padding = new System.Windows.Forms.Padding(5);
            this.pTagGrpBack.Size = new System.Drawing.Size(1254, 735);
            this.pTagGrpBack.Style = "";
            this.pTagGrpBack.TabIndex = 0;
            // 
            // pTagGrp
            // 
            this.pTagGrp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTagGrp.Location = new System.Drawing.Point(5, 5);
            this.pTagGrp.Name = "pTagGrp";
            this.pTagGrp.Padding = new System.Windows.Forms.Padding(1);
            this.pTagGrp.Size = new System.Drawing.Size(1244, 725);
            this.pTagGrp.Style = "";
            this.pTagGrp.TabIndex = 1;
            this.pTagGrp.Tag = "1";
            // 
            // cubePanel2
            // 
            this.cubePanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.cubePanel2.Location = new System.Drawing.Point(0, 0);
            this.cubePanel2.Name = "cubePanel2";
            this.cubePanel2.Size = new System.Drawing.Size(129, 735);
            this.cubePanel2.Style = "";
            this.cubePanel2.TabIndex = 1;
            // 
            // FormOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1383, 735);
            this.Controls.Add(this.pTagGrpBack);
            this.Controls.Add(this.cubePanel2);
            this.Name = "FormOverview";
            this.Text = "FormOverview";
            this.Load += new System.EventHandler(this.FormOverview_Load);
            this.pTagGrpBack.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private CubePanel pTagGrpBack;
        private CubePanel cubePanel2;
        private CubePanel pTagGrp;
    }
}
