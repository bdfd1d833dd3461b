using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pelviria.cube.scada.Norrodex
{
    public partial class FormMedisignDataRestore : Form
    {
        private CubePanel cubePanel1;
        private CubePanel cubePanel2;
        private Panel panel22;
        private CustomControls.RJControls.RJButton rjButton1;
        private CustomControls.RJControls.RJButton btnRestore;
        private CubePanel cubePanel3;
        private Label label1;
        private CustomControls.RJControls.RJButton rjButton2;
        private TextBox edtRestoreFile;
        private IContainer components = null;
        private OpenFileDialog openFileDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMedisignDataRestore));
            this.cubePanel1 = new CubePanel();
            this.cubePanel2 = new CubePanel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.cubePanel3 = new pelviria.cube.CubePanel();
            this.rjButton2 = new CustomControls.RJControls.RJButton();
            this.edtRestoreFile = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRestore = new CustomControls.RJControls.RJButton();
            this.rjButton1 = new CustomControls.RJControls.RJButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cubePanel1.SuspendLayout();
            this.cubePanel2.SuspendLayout();
            this.panel22.SuspendLayout();
            this.cubePanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cubePanel1
            // 
            this.cubePanel1.Caption = "";
            this.cubePanel1.Controls.Add(this.cubePanel2);
            this.cubePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel1.FillColor = System.Drawing.Color.White;
            this.cubePanel1.Location = new System.Drawing.Point(0, 0);
            this.cubePanel1.Name = "cubePanel1";
            this.cubePanel1.Padding = new System.Windows.Forms.Padding(20);
            this.cubePanel1.Radius = 5;
            this.cubePanel1.Size = new System.Drawing.Size(675, 228);
            this.cubePanel1.Style = "";
            this.cubePanel1.TabIndex = 0;
            // 
            // cubePanel2
            // 
            this.cubePanel2.Caption = "";
            this.cubePanel2.Controls.Add(this.panel22);
            this.cubePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cubePanel2.FillColor = System.Drawing.Color.White;
            this.cubePanel2.Location = new System.Drawing.Point(20, 20);
            this.cubePanel2.Name = "cubePanel2";
            this.cubePanel2.Padding = new System.Windows.Forms.Padding(5);
            this.cubePanel2.Radius = 5;
            this.cubePanel2.Size = new System.Drawing.Size(635, 188);
            this.cubePanel2.Style = "Round";
            this.cubePanel2.TabIndex = 0;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.White;
            this.panel22.Controls.Add(this.cubePanel3);
            this.panel22.Controls.Add(this.btnRestore);
            this.panel22.Controls.Add(this.rjButton1);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(5, 5);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(625, 178);
            this.panel22.TabIndex = 2;
            // 
            // cubePanel3
            // 
            this.cubePanel3.Caption = "";
            this.cubePanel3.Controls.Add(this.rjButton2);
            this.cubePanel3.Controls.Add(this.edtRestoreFile);
            this.cubePanel3.Controls.Add(this.label1);
            this.cubePanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cubePanel3.FillColor = System.Drawing.Color.White;
            this.cubePanel3.Location = new System.Drawing.Point(0, 100);
            this.cubePanel3.Name = "cubePanel3";
            this.cubePanel3.Radius = 5;
            this.cubePanel3.Size = new System.Drawing.Size(625, 78);
            this.cubePanel3.Style = "Round";
            this.cubePanel3.TabIndex = 25;
            // 
            // rjButton2
            // 
            this.rjButton2.BackColor = System.Drawing.SystemColors.Control;
            this.rjButton2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.rjButton2.BorderColor = System.Drawing.Color.Silver;
            this.rjButton2.BorderRadius = 10;
            this.rjButton2.BorderSize = 1;
            this.rjButton2.FlatAppearance.BorderSize = 0;
            this.rjButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.rjButton2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rjButton2.Image = ((System.Drawing.Image)(resources.GetObject("rjButton2.Image")));
            this.rjButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rjButton2.Location = new System.Drawing.Point(446, 10);
            this.rjButton2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.rjButton2.Name = "rjButton2";
            this.rjButton2.Size = new System.Drawing.Size(159, 57);
            this.rjButton2.TabIndex = 24;
            this.rjButton2.Text = "Cancelar ajustear";
            this.rjButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rjButton2.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rjButton2.UseVisualStyleBackColor = false;
            this.rjButton2.Click += new System.EventHandler(this.rjButton2_Click);
            // 
            // edtRestoreFile
            // 
            this.edtRestoreFile.Location = new System.Drawing.Point(21, 34);
            this.edtRestoreFile.Name = "edtRestoreFile";
            this.edtRestoreFile.Size = new System.Drawing.Size(412, 21);
            this.edtRestoreFile.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(18, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Salvar ajuste";
            // 
            // btnRestore
            // 
            this.btnRestore.BackColor = System.Drawing.SystemColors.Control;
            this.btnRestore.BackgroundColor = System.Drawing.SystemColors.Control;
            this.btnRestore.BorderColor = System.Drawing.Color.Silver;
            this.btnRestore.BorderRadius = 10;
            this.btnRestore.BorderSize = 1;
            this.btnRestore.FlatAppearance.BorderSize = 0;
            this.btnRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestore.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRestore.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnRestore.Image = ((System.Drawing.Image)(resources.GetObject("btnRestore.Image")));
            this.btnRestore.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRestore.Location = new System.Drawing.Point(0, 2);
            this.btnRestore.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(105, 90);
            this.btnRestore.TabIndex = 24;
            this.btnRestore.Text = "Restaurar informação agora";
            this.btnRestore.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRestore.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnRestore.UseVisualStyleBackColor = false;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // rjButton1
            // 
            this.rjButton1.BackColor = System.Drawing.SystemColors.Control;
            this.rjButton1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.rjButton1.BorderColor = System.Drawing.Color.Silver;
            this.rjButton1.BorderRadius = 10;
            this.rjButton1.BorderSize = 1;
            this.rjButton1.FlatAppearance.BorderSize = 0;
            this.rjButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.rjButton1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rjButton1.Image = ((System.Drawing.Image)(resources.GetObject("rjButton1.Image")));
            this.rjButton1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rjButton1.Location = new System.Drawing.Point(115, 2);
            this.rjButton1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.rjButton1.Name = "rjButton1";
            this.rjButton1.Size = new System.Drawing.Size(105, 90);
            this.rjButton1.TabIndex = 23;
            this.rjButton1.Text = "Fechar";
            this.rjButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rjButton1.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rjButton1.UseVisualStyleBackColor = false;
            this.rjButton1.Click += new System.EventHandler(this.rjButton1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.sqlite3";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Data DB(*.sqlite3)|*.sqlite3";
            // 
            // FormMedisignDataRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(675, 228);
            this.ControlBox = false;
            this.Controls.Add(this.cubePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMedisignDataRestore";
            this.Text = "Restaurar informação";
            this.Load += new System.EventHandler(this.FormMedisignDataRestore_Load);
            this.cubePanel1.ResumeLayout(false);
            this.cubePanel2.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.cubePanel3.ResumeLayout(false);
            this.cubePanel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
