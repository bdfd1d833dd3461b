
namespace pelviria.cube.scada.ZALRIVIA
{
    partial class FormScadaZALRIVIA_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScadaZALRIVIA_Main));
            this.cubePanel1 = new CubePanel();
            this.pEq = new CubePanel();
            this.taggrpR201Kind = new FrameTagGroupRealtime();
            this.taggrpR201Process = new FrameTagGroupRealtime();
            this.taggrpR201V_sub = new FrameTagGroupRealtime();
            this.taggrpR201V = new FrameTagGroupRealtime();
            this.taggrpR201SV = new FrameTagGroupRealtime();
            this.taggrpR201PV = new FrameTagGroupRealtime();
            this.taggrpR202Kind = new FrameTagGroupRealtime();
            this.taggrpR202Process = new FrameTagGroupRealtime();
            this.taggrpR202V_sub = new FrameTagGroupRealtime();
            this.taggrpR202V = new FrameTagGroupRealtime();
            this.taggrpR202SV = new FrameTagGroupRealtime();
            this.taggrpR202PV = new FrameTagGroupRealtime();
            this.taggrpUtilityT_LEVEL = new FrameTagGroupRealtime();
            this.taggrpUtilityT_Value = new FrameTagGroupRealtime();
            this.taggrpUtilityT_Pump = new FrameTagGroupRealtime();
            this.taggrpUtility_VacuumPump = new FrameTagGroupRealtime();
            this.taggrpUtility_scrubber = new FrameTagGroupRealtime();
            this.taggrpUtility_CoolantPump = new FrameTagGroupRealtime();
            this.taggrpUtility_CoolantTemp = new FrameTagGroupRealtime();
            this.taggrpUtility_B251 = new FrameTagGroupRealtime();
            this.taggrpUtility_B252 = new FrameTagGroupRealtime();
            this.taggrpUtility_PV511 = new FrameTagGroupRealtime();
            this.cubePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cubePanel1
            // 
            this.cubePanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cubePanel1.Controls.Add(this.taggrpUtility_PV511);
            this.cubePanel1.Controls.Add(this.taggrpUtility_B252);
            this.cubePanel1.Controls.Add(this.taggrpUtility_B251);
            this.cubePanel1.Controls.Add(this.taggrpUtility_CoolantTemp);
            this.cubePanel1.Controls.Add(this.taggrpUtility_CoolantPump);
            this.cubePanel1.Controls.Add(this.taggrpUtility_scrubber);
            this.cubePanel1.Controls.Add(this.taggrpUtility_VacuumPump);
            this.cubePanel1.Controls.Add(this.taggrpUtilityT_Pump);
            this.cubePanel1.Controls.Add(this.taggrpUtilityT_Value);
            this.cubePanel1.Controls.Add(this.taggrpUtilityT_LEVEL);
            this.cubePanel1.Controls.Add(this.taggrpR202Kind);
            this.cubePanel1.Controls.Add(this.taggrpR202Process);
            this.cubePanel1.Controls.Add(this.taggrpR202V_sub);
            this.cubePanel1.Controls.Add(this.taggrpR202V);
            this.cubePanel1.Controls.Add(this.taggrpR202SV);
            this.cubePanel1.Controls.Add(this.taggrpR202PV);
            this.cubePanel1.Controls.Add(this.taggrpR201Kind);
            this.cubePanel1.Controls.Add(this.taggrpR201Process);
            this.cubePanel1.Controls.Add(this.taggrpR201V_sub);
            this.cubePanel1.Controls.Add(this.taggrpR201V);
            this.cubePanel1.Controls.Add(this.taggrpR201SV);
            this.cubePanel1.Controls.Add(this.taggrpR201PV);
            this.cubePanel1.Controls.Add(this.pEq);
            this.cubePanel1.Location = new System.Drawing.Point(0, 0);
            this.cubePanel1.Name = "cubePanel1";
            this.cubePanel1.Size = new System.Drawing.Size(1910, 950);
            this.cubePanel1.Style = "";
            this.cubePanel1.TabIndex = 0;
            this.cubePanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.cubePanel1_Paint);
            // 
            // pEq
            // 
            this.pEq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pEq.BackgroundImage")));
            this.pEq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pEq.Location = new System.Drawing.Point(12, 12);
            this.pEq.Name = "pEq";
            this.pEq.Size = new System.Drawing.Size(1596, 376);
            this.pEq.Style = "";
            this.pEq.TabIndex = 4;
            // 
            // taggrpR201Kind
            // 
            this.taggrpR201Kind.BackColor = System.Drawing.Color.Black;
            this.taggrpR201Kind.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR201Kind.Location = new System.Drawing.Point(37, 860);
            this.taggrpR201Kind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR201Kind.Name = "taggrpR201Kind";
            this.taggrpR201Kind.Size = new System.Drawing.Size(770, 78);
            this.taggrpR201Kind.TabIndex = 11;
            this.taggrpR201Kind.Title = "-";
            // 
            // taggrpR201Process
            // 
            this.taggrpR201Process.BackColor = System.Drawing.Color.Black;
            this.taggrpR201Process.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR201Process.Location = new System.Drawing.Point(37, 760);
            this.taggrpR201Process.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR201Process.Name = "taggrpR201Process";
            this.taggrpR201Process.Size = new System.Drawing.Size(770, 77);
            this.taggrpR201Process.TabIndex = 10;
            this.taggrpR201Process.Title = "-";
            // 
            // taggrpR201V_sub
            // 
            this.taggrpR201V_sub.BackColor = System.Drawing.Color.Black;
            this.taggrpR201V_sub.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR201V_sub.Location = new System.Drawing.Point(37, 678);
            this.taggrpR201V_sub.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR201V_sub.Name = "taggrpR201V_sub";
            this.taggrpR201V_sub.Size = new System.Drawing.Size(770, 59);
            this.taggrpR201V_sub.TabIndex = 9;
            this.taggrpR201V_sub.Title = "-";
            // 
            // taggrpR201V
            // 
            this.taggrpR201V.BackColor = System.Drawing.Color.Black;
            this.taggrpR201V.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR201V.Location = new System.Drawing.Point(37, 593);
            this.taggrpR201V.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR201V.Name = "taggrpR201V";
            this.taggrpR201V.Size = new System.Drawing.Size(770, 86);
            this.taggrpR201V.TabIndex = 8;
            this.taggrpR201V.Title = "-";
            // 
            // taggrpR201SV
            // 
            this.taggrpR201SV.BackColor = System.Drawing.Color.Black;
            this.taggrpR201SV.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR201SV.Location = new System.Drawing.Point(37, 496);
            this.taggrpR201SV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR201SV.Name = "taggrpR201SV";
            this.taggrpR201SV.Size = new System.Drawing.Size(770, 78);
            this.taggrpR201SV.TabIndex = 7;
            this.taggrpR201SV.Title = "-";
            // 
            // taggrpR201PV
            // 
            this.taggrpR201PV.BackColor = System.Drawing.Color.Black;
            this.taggrpR201PV.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR201PV.Location = new System.Drawing.Point(37, 398);
            this.taggrpR201PV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR201PV.Name = "taggrpR201PV";
            this.taggrpR201PV.Size = new System.Drawing.Size(770, 82);
            this.taggrpR201PV.TabIndex = 6;
            this.taggrpR201PV.Title = "-";
            // 
            // taggrpR202Kind
            // 
            this.taggrpR202Kind.BackColor = System.Drawing.Color.Black;
            this.taggrpR202Kind.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202Kind.Location = new System.Drawing.Point(823, 860);
            this.taggrpR202Kind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202Kind.Name = "taggrpR202Kind";
            this.taggrpR202Kind.Size = new System.Drawing.Size(770, 78);
            this.taggrpR202Kind.TabIndex = 17;
            this.taggrpR202Kind.Title = "-";
            // 
            // taggrpR202Process
            // 
            this.taggrpR202Process.BackColor = System.Drawing.Color.Black;
            this.taggrpR202Process.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202Process.Location = new System.Drawing.Point(823, 760);
            this.taggrpR202Process.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202Process.Name = "taggrpR202Process";
            this.taggrpR202Process.Size = new System.Drawing.Size(770, 77);
            this.taggrpR202Process.TabIndex = 16;
            this.taggrpR202Process.Title = "-";
            // 
            // taggrpR202V_sub
            // 
            this.taggrpR202V_sub.BackColor = System.Drawing.Color.Black;
            this.taggrpR202V_sub.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202V_sub.Location = new System.Drawing.Point(823, 678);
            this.taggrpR202V_sub.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202V_sub.Name = "taggrpR202V_sub";
            this.taggrpR202V_sub.Size = new System.Drawing.Size(770, 59);
            this.taggrpR202V_sub.TabIndex = 15;
            this.taggrpR202V_sub.Title = "-";
            // 
            // taggrpR202V
            // 
            this.taggrpR202V.BackColor = System.Drawing.Color.Black;
            this.taggrpR202V.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202V.Location = new System.Drawing.Point(823, 593);
            this.taggrpR202V.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202V.Name = "taggrpR202V";
            this.taggrpR202V.Size = new System.Drawing.Size(770, 86);
            this.taggrpR202V.TabIndex = 14;
            this.taggrpR202V.Title = "-";
            // 
            // taggrpR202SV
            // 
            this.taggrpR202SV.BackColor = System.Drawing.Color.Black;
            this.taggrpR202SV.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202SV.Location = new System.Drawing.Point(823, 496);
            this.taggrpR202SV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202SV.Name = "taggrpR202SV";
            this.taggrpR202SV.Size = new System.Drawing.Size(770, 78);
            this.taggrpR202SV.TabIndex = 13;
            this.taggrpR202SV.Title = "-";
            // 
            // taggrpR202PV
            // 
            this.taggrpR202PV.BackColor = System.Drawing.Color.Black;
            this.taggrpR202PV.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpR202PV.Location = new System.Drawing.Point(823, 398);
            this.taggrpR202PV.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpR202PV.Name = "taggrpR202PV";
            this.taggrpR202PV.Size = new System.Drawing.Size(770, 82);
            this.taggrpR202PV.TabIndex = 12;
            this.taggrpR202PV.Title = "-";
            // 
            // taggrpUtilityT_LEVEL
            // 
            this.taggrpUtilityT_LEVEL.BackColor = System.Drawing.Color.Black;
            this.taggrpUtilityT_LEVEL.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtilityT_LEVEL.Location = new System.Drawing.Point(1632, 114);
            this.taggrpUtilityT_LEVEL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtilityT_LEVEL.Name = "taggrpUtilityT_LEVEL";
            this.taggrpUtilityT_LEVEL.Size = new System.Drawing.Size(253, 84);
            this.taggrpUtilityT_LEVEL.TabIndex = 22;
            this.taggrpUtilityT_LEVEL.Title = "-";
            // 
            // taggrpUtilityT_Value
            // 
            this.taggrpUtilityT_Value.BackColor = System.Drawing.Color.Black;
            this.taggrpUtilityT_Value.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtilityT_Value.Location = new System.Drawing.Point(1632, 196);
            this.taggrpUtilityT_Value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtilityT_Value.Name = "taggrpUtilityT_Value";
            this.taggrpUtilityT_Value.Size = new System.Drawing.Size(253, 84);
            this.taggrpUtilityT_Value.TabIndex = 23;
            this.taggrpUtilityT_Value.Title = "-";
            // 
            // taggrpUtilityT_Pump
            // 
            this.taggrpUtilityT_Pump.BackColor = System.Drawing.Color.Black;
            this.taggrpUtilityT_Pump.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtilityT_Pump.Location = new System.Drawing.Point(1632, 279);
            this.taggrpUtilityT_Pump.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtilityT_Pump.Name = "taggrpUtilityT_Pump";
            this.taggrpUtilityT_Pump.Size = new System.Drawing.Size(253, 84);
            this.taggrpUtilityT_Pump.TabIndex = 24;
            this.taggrpUtilityT_Pump.Title = "-";
            // 
            // taggrpUtility_VacuumPump
            // 
            this.taggrpUtility_VacuumPump.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_VacuumPump.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_VacuumPump.Location = new System.Drawing.Point(1632, 361);
            this.taggrpUtility_VacuumPump.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_VacuumPump.Name = "taggrpUtility_VacuumPump";
            this.taggrpUtility_VacuumPump.Size = new System.Drawing.Size(253, 84);
            this.taggrpUtility_VacuumPump.TabIndex = 25;
            this.taggrpUtility_VacuumPump.Title = "-";
            // 
            // taggrpUtility_scrubber
            // 
            this.taggrpUtility_scrubber.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_scrubber.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_scrubber.Location = new System.Drawing.Point(1632, 443);
            this.taggrpUtility_scrubber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_scrubber.Name = "taggrpUtility_scrubber";
            this.taggrpUtility_scrubber.Size = new System.Drawing.Size(253, 84);
            this.taggrpUtility_scrubber.TabIndex = 26;
            this.taggrpUtility_scrubber.Title = "-";
            // 
            // taggrpUtility_CoolantPump
            // 
            this.taggrpUtility_CoolantPump.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_CoolantPump.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_CoolantPump.Location = new System.Drawing.Point(1632, 525);
            this.taggrpUtility_CoolantPump.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_CoolantPump.Name = "taggrpUtility_CoolantPump";
            this.taggrpUtility_CoolantPump.Size = new System.Drawing.Size(253, 84);
            this.taggrpUtility_CoolantPump.TabIndex = 27;
            this.taggrpUtility_CoolantPump.Title = "-";
            // 
            // taggrpUtility_CoolantTemp
            // 
            this.taggrpUtility_CoolantTemp.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_CoolantTemp.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_CoolantTemp.Location = new System.Drawing.Point(1632, 608);
            this.taggrpUtility_CoolantTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_CoolantTemp.Name = "taggrpUtility_CoolantTemp";
            this.taggrpUtility_CoolantTemp.Size = new System.Drawing.Size(253, 84);
            this.taggrpUtility_CoolantTemp.TabIndex = 28;
            this.taggrpUtility_CoolantTemp.Title = "-";
            // 
            // taggrpUtility_B251
            // 
            this.taggrpUtility_B251.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_B251.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_B251.Location = new System.Drawing.Point(1632, 690);
            this.taggrpUtility_B251.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_B251.Name = "taggrpUtility_B251";
            this.taggrpUtility_B251.Size = new System.Drawing.Size(253, 84);
            this.taggrpUtility_B251.TabIndex = 29;
            this.taggrpUtility_B251.Title = "-";
            // 
            // taggrpUtility_B252
            // 
            this.taggrpUtility_B252.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_B252.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_B252.Location = new System.Drawing.Point(1632, 773);
            this.taggrpUtility_B252.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_B252.Name = "taggrpUtility_B252";
            this.taggrpUtility_B252.Size = new System.Drawing.Size(253, 84);
            this.taggrpUtility_B252.TabIndex = 30;
            this.taggrpUtility_B252.Title = "-";
            // 
            // taggrpUtility_PV511
            // 
            this.taggrpUtility_PV511.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_PV511.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_PV511.Location = new System.Drawing.Point(1632, 854);
            this.taggrpUtility_PV511.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_PV511.Name = "taggrpUtility_PV511";
            this.taggrpUtility_PV511.Size = new System.Drawing.Size(253, 84);
            this.taggrpUtility_PV511.TabIndex = 39;
            this.taggrpUtility_PV511.Title = "-";
            // 
            // FormScadaZALRIVIA_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1910, 950);
            this.Controls.Add(this.cubePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormScadaZALRIVIA_Main";
            this.Text = "FormScadaZALRIVIA_Main";
            this.Load += new System.EventHandler(this.FormScadaZALRIVIA_Main_Load);
            this.Shown += new System.EventHandler(this.FormScadaZALRIVIA_Main_Shown);
            this.cubePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CubePanel cubePanel1;
        private CubePanel pEq;
        private FrameTagGroupRealtime taggrpR201Kind;
        private FrameTagGroupRealtime taggrpR201Process;
        private FrameTagGroupRealtime taggrpR201V_sub;
        private FrameTagGroupRealtime taggrpR201V;
        private FrameTagGroupRealtime taggrpR201SV;
        private FrameTagGroupRealtime taggrpR201PV;
        private FrameTagGroupRealtime taggrpR202Kind;
        private FrameTagGroupRealtime taggrpR202Process;
        private FrameTagGroupRealtime taggrpR202V_sub;
        private FrameTagGroupRealtime taggrpR202V;
        private FrameTagGroupRealtime taggrpR202SV;
        private FrameTagGroupRealtime taggrpR202PV;
        private FrameTagGroupRealtime taggrpUtility_PV511;
        private FrameTagGroupRealtime taggrpUtility_B252;
        private FrameTagGroupRealtime taggrpUtility_B251;
        private FrameTagGroupRealtime taggrpUtility_CoolantTemp;
        private FrameTagGroupRealtime taggrpUtility_CoolantPump;
        private FrameTagGroupRealtime taggrpUtility_scrubber;
        private FrameTagGroupRealtime taggrpUtility_VacuumPump;
        private FrameTagGroupRealtime taggrpUtilityT_Pump;
        private FrameTagGroupRealtime taggrpUtilityT_Value;
        private FrameTagGroupRealtime taggrpUtilityT_LEVEL;
    }
}
