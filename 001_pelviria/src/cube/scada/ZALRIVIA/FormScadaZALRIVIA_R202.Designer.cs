
namespace pelviria.cube.scada.ZALRIVIA
{
    partial class FormScadaZALRIVIA_R202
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScadaZALRIVIA_R202));
            this.pEq = new CubePanel();
            this.TV521_PV = new CubePanel();
            this.taggrpR202Kind = new FrameTagGroupRealtime();
            this.V211 = new CubePanel();
            this.taggrpR202Process = new FrameTagGroupRealtime();
            this.V214 = new CubePanel();
            this.taggrpR202V_sub = new FrameTagGroupRealtime();
            this.V213 = new CubePanel();
            this.taggrpR202V = new FrameTagGroupRealtime();
            this.TI021_PV = new CubePanel();
            this.taggrpR202SV = new FrameTagGroupRealtime();
            this.WI02_PV = new CubePanel();
            this.taggrpR202PV = new FrameTagGroupRealtime();
            this.V201 = new CubePanel();
            this.PI022_PV = new CubePanel();
            this.V215 = new CubePanel();
            this.V205 = new CubePanel();
            this.TI022_PV = new CubePanel();
            this.V216 = new CubePanel();
            this.V204 = new CubePanel();
            this.V217 = new CubePanel();
            this.V218 = new CubePanel();
            this.LI021_PV = new CubePanel();
            this.V202 = new CubePanel();
            this.V203 = new CubePanel();
            this.V210 = new CubePanel();
            this.V212 = new CubePanel();
            this.V221 = new CubePanel();
            this.V219 = new CubePanel();
            this.V206 = new CubePanel();
            this.V220 = new CubePanel();
            this.TV023_PV = new CubePanel();
            this.TI023_PV = new CubePanel();
            this.V209 = new CubePanel();
            this.V208 = new CubePanel();
            this.V207 = new CubePanel();
            this.pEq.SuspendLayout();
            this.SuspendLayout();
            // 
            // pEq
            // 
            this.pEq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pEq.BackgroundImage")));
            this.pEq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pEq.Controls.Add(this.TV521_PV);
            this.pEq.Controls.Add(this.taggrpR202Kind);
            this.pEq.Controls.Add(this.V211);
            this.pEq.Controls.Add(this.taggrpR202Process);
            this.pEq.Controls.Add(this.V214);
            this.pEq.Controls.Add(this.taggrpR202V_sub);
            this.pEq.Controls.Add(this.V213);
            this.pEq.Controls.Add(this.taggrpR202V);
            this.pEq.Controls.Add(this.TI021_PV);
            this.pEq.Controls.Add(this.taggrpR202SV);
            this.pEq.Controls.Add(this.WI02_PV);
            this.pEq.Controls.Add(this.taggrpR202PV);
            this.pEq.Controls.Add(this.V201);
            this.pEq.Controls.Add(this.PI022_PV);
            this.pEq.Controls.Add(this.V215);
            this.pEq.Controls.Add(this.V205);
            this.pEq.Controls.Add(this.TI022_PV);
            this.pEq.Controls.Add(this.V216);
            this.pEq.Controls.Add(this.V204);
            this.pEq.Controls.Add(this.V217);
            this.pEq.Controls.Add(this.V218);
            this.pEq.Controls.Add(this.LI021_PV);
            this.pEq.Controls.Add(this.V202);
            this.pEq.Controls.Add(this.V203);
            this.pEq.Controls.Add(this.V210);
            this.pEq.Controls.Add(this.V212);
            this.pEq.Controls.Add(this.V221);
            this.pEq.Controls.Add(this.V219);
            this.pEq.Controls.Add(this.V206);
            this.pEq.Controls.Add(this.V220);
            this.pEq.Controls.Add(this.TV023_PV);
            this.pEq.Controls.Add(this.TI023_PV);
            this.pEq.Controls.Add(this.V209);
            this.pEq.Controls.Add(this.V208);
            this.pEq.Controls.Add(this.V207);
            this.pEq.Location = new System.Drawing.Point(0, 0);
            this.pEq.Name = "pEq";
            this.pEq.Size = new System.Drawing.Size(1910, 942);
            this.pEq.Style = "";
            this.pEq.TabIndex = 1;
            this.pEq.Paint += new System.Windows.Forms.PaintEventHandler(this.pEq_Paint);
            // 
            // TV521_PV
            // 
            this.TV521_PV.Location = new System.Drawing.Point(412, 767);
            this.TV521_PV.Name = "TV521_PV";
            this.TV521_PV.Size = new System.Drawing.Size(20, 11);
            this.TV521_PV.Style = "V109";
            this.TV521_PV.TabIndex = 37;
            // 
            // taggrpR202Kind
            // 
            this.taggrpR202Kind.BackColor = System.Drawing.Color.Black;
            this.taggrpR202Kind.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202Kind.Location = new System.Drawing.Point(1037, 559);
            this.taggrpR202Kind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202Kind.Name = "taggrpR202Kind";
            this.taggrpR202Kind.Size = new System.Drawing.Size(770, 78);
            this.taggrpR202Kind.TabIndex = 11;
            this.taggrpR202Kind.Title = "-";
            // 
            // V211
            // 
            this.V211.Location = new System.Drawing.Point(412, 789);
            this.V211.Name = "V211";
            this.V211.Size = new System.Drawing.Size(20, 11);
            this.V211.Style = "V109";
            this.V211.TabIndex = 30;
            // 
            // taggrpR202Process
            // 
            this.taggrpR202Process.BackColor = System.Drawing.Color.Black;
            this.taggrpR202Process.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202Process.Location = new System.Drawing.Point(1037, 500);
            this.taggrpR202Process.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202Process.Name = "taggrpR202Process";
            this.taggrpR202Process.Size = new System.Drawing.Size(770, 60);
            this.taggrpR202Process.TabIndex = 10;
            this.taggrpR202Process.Title = "-";
            // 
            // V214
            // 
            this.V214.Location = new System.Drawing.Point(315, 811);
            this.V214.Name = "V214";
            this.V214.Size = new System.Drawing.Size(10, 14);
            this.V214.Style = "V109";
            this.V214.TabIndex = 43;
            // 
            // taggrpR202V_sub
            // 
            this.taggrpR202V_sub.BackColor = System.Drawing.Color.Black;
            this.taggrpR202V_sub.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202V_sub.Location = new System.Drawing.Point(1037, 441);
            this.taggrpR202V_sub.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202V_sub.Name = "taggrpR202V_sub";
            this.taggrpR202V_sub.Size = new System.Drawing.Size(770, 60);
            this.taggrpR202V_sub.TabIndex = 9;
            this.taggrpR202V_sub.Title = "-";
            // 
            // V213
            // 
            this.V213.Location = new System.Drawing.Point(298, 811);
            this.V213.Name = "V213";
            this.V213.Size = new System.Drawing.Size(10, 14);
            this.V213.Style = "V109";
            this.V213.TabIndex = 31;
            // 
            // taggrpR202V
            // 
            this.taggrpR202V.BackColor = System.Drawing.Color.Black;
            this.taggrpR202V.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202V.Location = new System.Drawing.Point(1037, 383);
            this.taggrpR202V.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202V.Name = "taggrpR202V";
            this.taggrpR202V.Size = new System.Drawing.Size(770, 60);
            this.taggrpR202V.TabIndex = 8;
            this.taggrpR202V.Title = "-";
            // 
            // TI021_PV
            // 
            this.TI021_PV.Location = new System.Drawing.Point(228, 717);
            this.TI021_PV.Name = "TI021_PV";
            this.TI021_PV.Size = new System.Drawing.Size(20, 11);
            this.TI021_PV.Style = "V109";
            this.TI021_PV.TabIndex = 41;
            // 
            // taggrpR202SV
            // 
            this.taggrpR202SV.BackColor = System.Drawing.Color.Black;
            this.taggrpR202SV.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202SV.Location = new System.Drawing.Point(1037, 325);
            this.taggrpR202SV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202SV.Name = "taggrpR202SV";
            this.taggrpR202SV.Size = new System.Drawing.Size(770, 60);
            this.taggrpR202SV.TabIndex = 7;
            this.taggrpR202SV.Title = "-";
            this.taggrpR202SV.Load += new System.EventHandler(this.taggrpR202SV_Load);
            // 
            // WI02_PV
            // 
            this.WI02_PV.Location = new System.Drawing.Point(298, 635);
            this.WI02_PV.Name = "WI02_PV";
            this.WI02_PV.Size = new System.Drawing.Size(20, 11);
            this.WI02_PV.Style = "V109";
            this.WI02_PV.TabIndex = 40;
            // 
            // taggrpR202PV
            // 
            this.taggrpR202PV.BackColor = System.Drawing.Color.Black;
            this.taggrpR202PV.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202PV.Location = new System.Drawing.Point(1037, 266);
            this.taggrpR202PV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202PV.Name = "taggrpR202PV";
            this.taggrpR202PV.Size = new System.Drawing.Size(770, 60);
            this.taggrpR202PV.TabIndex = 6;
            this.taggrpR202PV.Title = "-";
            this.taggrpR202PV.Load += new System.EventHandler(this.taggrpR202PV_Load);
            // 
            // V201
            // 
            this.V201.Location = new System.Drawing.Point(271, 767);
            this.V201.Name = "V201";
            this.V201.Size = new System.Drawing.Size(20, 11);
            this.V201.Style = "V109";
            this.V201.TabIndex = 32;
            // 
            // PI022_PV
            // 
            this.PI022_PV.Location = new System.Drawing.Point(319, 557);
            this.PI022_PV.Name = "PI022_PV";
            this.PI022_PV.Size = new System.Drawing.Size(10, 14);
            this.PI022_PV.Style = "V109";
            this.PI022_PV.TabIndex = 34;
            // 
            // V215
            // 
            this.V215.Location = new System.Drawing.Point(189, 756);
            this.V215.Name = "V215";
            this.V215.Size = new System.Drawing.Size(20, 11);
            this.V215.Style = "V109";
            this.V215.TabIndex = 28;
            // 
            // V205
            // 
            this.V205.Location = new System.Drawing.Point(575, 431);
            this.V205.Name = "V205";
            this.V205.Size = new System.Drawing.Size(10, 16);
            this.V205.Style = "V109";
            this.V205.TabIndex = 12;
            // 
            // TI022_PV
            // 
            this.TI022_PV.Location = new System.Drawing.Point(365, 577);
            this.TI022_PV.Name = "TI022_PV";
            this.TI022_PV.Size = new System.Drawing.Size(10, 14);
            this.TI022_PV.Style = "V109";
            this.TI022_PV.TabIndex = 26;
            // 
            // V216
            // 
            this.V216.Location = new System.Drawing.Point(151, 508);
            this.V216.Name = "V216";
            this.V216.Size = new System.Drawing.Size(10, 15);
            this.V216.Style = "V109";
            this.V216.TabIndex = 20;
            // 
            // V204
            // 
            this.V204.Location = new System.Drawing.Point(584, 667);
            this.V204.Name = "V204";
            this.V204.Size = new System.Drawing.Size(10, 16);
            this.V204.Style = "V109";
            this.V204.TabIndex = 38;
            // 
            // V217
            // 
            this.V217.Location = new System.Drawing.Point(203, 475);
            this.V217.Name = "V217";
            this.V217.Size = new System.Drawing.Size(10, 14);
            this.V217.Style = "V109";
            this.V217.TabIndex = 21;
            // 
            // V218
            // 
            this.V218.Location = new System.Drawing.Point(228, 475);
            this.V218.Name = "V218";
            this.V218.Size = new System.Drawing.Size(10, 14);
            this.V218.Style = "V109";
            this.V218.TabIndex = 22;
            // 
            // LI021_PV
            // 
            this.LI021_PV.Location = new System.Drawing.Point(593, 553);
            this.LI021_PV.Name = "LI021_PV";
            this.LI021_PV.Size = new System.Drawing.Size(19, 11);
            this.LI021_PV.Style = "V109";
            this.LI021_PV.TabIndex = 39;
            // 
            // V202
            // 
            this.V202.Location = new System.Drawing.Point(259, 500);
            this.V202.Name = "V202";
            this.V202.Size = new System.Drawing.Size(10, 26);
            this.V202.Style = "V109";
            this.V202.TabIndex = 23;
            // 
            // V203
            // 
            this.V203.Location = new System.Drawing.Point(584, 525);
            this.V203.Name = "V203";
            this.V203.Size = new System.Drawing.Size(10, 17);
            this.V203.Style = "V109";
            this.V203.TabIndex = 42;
            // 
            // V210
            // 
            this.V210.Location = new System.Drawing.Point(188, 500);
            this.V210.Name = "V210";
            this.V210.Size = new System.Drawing.Size(10, 19);
            this.V210.Style = "V109";
            this.V210.TabIndex = 13;
            // 
            // V212
            // 
            this.V212.Location = new System.Drawing.Point(502, 513);
            this.V212.Name = "V212";
            this.V212.Size = new System.Drawing.Size(14, 10);
            this.V212.Style = "V109";
            this.V212.TabIndex = 44;
            // 
            // V221
            // 
            this.V221.Location = new System.Drawing.Point(302, 464);
            this.V221.Name = "V221";
            this.V221.Size = new System.Drawing.Size(10, 14);
            this.V221.Style = "V109";
            this.V221.TabIndex = 14;
            // 
            // V219
            // 
            this.V219.Location = new System.Drawing.Point(203, 577);
            this.V219.Name = "V219";
            this.V219.Size = new System.Drawing.Size(20, 11);
            this.V219.Style = "V109";
            this.V219.TabIndex = 15;
            // 
            // V206
            // 
            this.V206.Location = new System.Drawing.Point(558, 450);
            this.V206.Name = "V206";
            this.V206.Size = new System.Drawing.Size(12, 13);
            this.V206.Style = "V109";
            this.V206.TabIndex = 17;
            // 
            // V220
            // 
            this.V220.Location = new System.Drawing.Point(593, 450);
            this.V220.Name = "V220";
            this.V220.Size = new System.Drawing.Size(10, 16);
            this.V220.Style = "V109";
            this.V220.TabIndex = 19;
            // 
            // TV023_PV
            // 
            this.TV023_PV.Location = new System.Drawing.Point(374, 383);
            this.TV023_PV.Name = "TV023_PV";
            this.TV023_PV.Size = new System.Drawing.Size(10, 14);
            this.TV023_PV.Style = "V109";
            this.TV023_PV.TabIndex = 18;
            // 
            // TI023_PV
            // 
            this.TI023_PV.Location = new System.Drawing.Point(365, 456);
            this.TI023_PV.Name = "TI023_PV";
            this.TI023_PV.Size = new System.Drawing.Size(10, 14);
            this.TI023_PV.Style = "V109";
            this.TI023_PV.TabIndex = 25;
            // 
            // V209
            // 
            this.V209.Location = new System.Drawing.Point(163, 486);
            this.V209.Name = "V209";
            this.V209.Size = new System.Drawing.Size(14, 15);
            this.V209.Style = "V109";
            this.V209.TabIndex = 36;
            // 
            // V208
            // 
            this.V208.Location = new System.Drawing.Point(403, 456);
            this.V208.Name = "V208";
            this.V208.Size = new System.Drawing.Size(17, 10);
            this.V208.Style = "V109";
            this.V208.TabIndex = 35;
            // 
            // V207
            // 
            this.V207.Location = new System.Drawing.Point(417, 438);
            this.V207.Name = "V207";
            this.V207.Size = new System.Drawing.Size(17, 10);
            this.V207.Style = "V109";
            this.V207.TabIndex = 24;
            // 
            // FormScadaZALRIVIA_R202
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1910, 950);
            this.Controls.Add(this.pEq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormScadaZALRIVIA_R202";
            this.Text = "FormScadaZALRIVIA_R202";
            this.Load += new System.EventHandler(this.FormScadaZALRIVIA_R202_Load);
            this.Shown += new System.EventHandler(this.FormScadaZALRIVIA_R202_Shown);
            this.pEq.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CubePanel pEq;
        private FrameTagGroupRealtime taggrpR202Process;
        private FrameTagGroupRealtime taggrpR202V_sub;
        private FrameTagGroupRealtime taggrpR202V;
        private FrameTagGroupRealtime taggrpR202SV;
        private FrameTagGroupRealtime taggrpR202PV;
        private CubePanel V211;
        private CubePanel V214;
        private CubePanel V213;
        private CubePanel TI021_PV;
        private CubePanel WI02_PV;
        private CubePanel V201;
        private CubePanel PI022_PV;
        private CubePanel V215;
        private CubePanel V205;
        private CubePanel TI022_PV;
        private CubePanel V216;
        private CubePanel V204;
        private CubePanel V217;
        private CubePanel V218;
        private CubePanel LI021_PV;
        private CubePanel V202;
        private CubePanel V203;
        private CubePanel V210;
        private CubePanel V212;
        private CubePanel V221;
        private CubePanel V219;
        private CubePanel V206;
        private CubePanel V220;
        private CubePanel TV023_PV;
        private CubePanel TI023_PV;
        private CubePanel V209;
        private CubePanel V208;
        private CubePanel V207;
        private CubePanel TV521_PV;
        private FrameTagGroupRealtime taggrpR202Kind;
    }
}
