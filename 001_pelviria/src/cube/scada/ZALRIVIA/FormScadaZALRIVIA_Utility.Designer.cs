namespace pelviria.cube.scada.ZALRIVIA
{
    partial class FormScadaZALRIVIA_Utility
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScadaZALRIVIA_Utility));
            this.pEq = new pelviria.cube.CubePanel();
            this.LI284_PV = new pelviria.cube.CubePanel();
            this.LI283_PV = new pelviria.cube.CubePanel();
            this.LI282_PV = new pelviria.cube.CubePanel();
            this.taggrpUtility_PV511 = new pelviria.cube.scada.FrameTagGroupRealtime();
            this.V000 = new pelviria.cube.CubePanel();
            this.taggrpUtility_B252 = new pelviria.cube.scada.FrameTagGroupRealtime();
            this.taggrpUtility_B251 = new pelviria.cube.scada.FrameTagGroupRealtime();
            this.taggrpUtility_CoolantTemp = new pelviria.cube.scada.FrameTagGroupRealtime();
            this.V283 = new pelviria.cube.CubePanel();
            this.taggrpUtility_CoolantPump = new pelviria.cube.scada.FrameTagGroupRealtime();
            this.TI521_PV = new pelviria.cube.CubePanel();
            this.taggrpUtility_scrubber = new pelviria.cube.scada.FrameTagGroupRealtime();
            this.FQ281_PV = new pelviria.cube.CubePanel();
            this.taggrpUtility_VacuumPump = new pelviria.cube.scada.FrameTagGroupRealtime();
            this.taggrpUtilityT_Pump = new pelviria.cube.scada.FrameTagGroupRealtime();
            this.V282 = new pelviria.cube.CubePanel();
            this.taggrpUtilityT_Value = new pelviria.cube.scada.FrameTagGroupRealtime();
            this.taggrpUtilityT_LEVEL = new pelviria.cube.scada.FrameTagGroupRealtime();
            this.FQ282_PV = new pelviria.cube.CubePanel();
            this.V284 = new pelviria.cube.CubePanel();
            this.PI621_PV = new pelviria.cube.CubePanel();
            this.TI511_PV = new pelviria.cube.CubePanel();
            this.PV511_PV = new pelviria.cube.CubePanel();
            this.LI281_PV = new pelviria.cube.CubePanel();
            this.V281 = new pelviria.cube.CubePanel();
            this.TI211_PV = new pelviria.cube.CubePanel();
            this.pEq.SuspendLayout();
            this.SuspendLayout();
            // 
            // pEq
            // 
            this.pEq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pEq.BackgroundImage")));
            this.pEq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pEq.Controls.Add(this.LI284_PV);
            this.pEq.Controls.Add(this.LI283_PV);
            this.pEq.Controls.Add(this.LI282_PV);
            this.pEq.Controls.Add(this.taggrpUtility_PV511);
            this.pEq.Controls.Add(this.V000);
            this.pEq.Controls.Add(this.taggrpUtility_B252);
            this.pEq.Controls.Add(this.taggrpUtility_B251);
            this.pEq.Controls.Add(this.taggrpUtility_CoolantTemp);
            this.pEq.Controls.Add(this.V283);
            this.pEq.Controls.Add(this.taggrpUtility_CoolantPump);
            this.pEq.Controls.Add(this.TI521_PV);
            this.pEq.Controls.Add(this.taggrpUtility_scrubber);
            this.pEq.Controls.Add(this.FQ281_PV);
            this.pEq.Controls.Add(this.taggrpUtility_VacuumPump);
            this.pEq.Controls.Add(this.taggrpUtilityT_Pump);
            this.pEq.Controls.Add(this.V282);
            this.pEq.Controls.Add(this.taggrpUtilityT_Value);
            this.pEq.Controls.Add(this.taggrpUtilityT_LEVEL);
            this.pEq.Controls.Add(this.FQ282_PV);
            this.pEq.Controls.Add(this.V284);
            this.pEq.Controls.Add(this.PI621_PV);
            this.pEq.Controls.Add(this.TI511_PV);
            this.pEq.Controls.Add(this.PV511_PV);
            this.pEq.Controls.Add(this.LI281_PV);
            this.pEq.Controls.Add(this.V281);
            this.pEq.Controls.Add(this.TI211_PV);
            this.pEq.Location = new System.Drawing.Point(0, 0);
            this.pEq.Name = "pEq";
            this.pEq.Size = new System.Drawing.Size(1910, 942);
            this.pEq.Style = "";
            this.pEq.TabIndex = 2;
            this.pEq.Paint += new System.Windows.Forms.PaintEventHandler(this.pEq_Paint);
            // 
            // LI284_PV
            // 
            this.LI284_PV.Location = new System.Drawing.Point(565, 791);
            this.LI284_PV.Name = "LI284_PV";
            this.LI284_PV.Size = new System.Drawing.Size(10, 14);
            this.LI284_PV.Style = "V109";
            this.LI284_PV.TabIndex = 50;
            // 
            // LI283_PV
            // 
            this.LI283_PV.Location = new System.Drawing.Point(565, 673);
            this.LI283_PV.Name = "LI283_PV";
            this.LI283_PV.Size = new System.Drawing.Size(10, 14);
            this.LI283_PV.Style = "V109";
            this.LI283_PV.TabIndex = 50;
            // 
            // LI282_PV
            // 
            this.LI282_PV.Location = new System.Drawing.Point(565, 540);
            this.LI282_PV.Name = "LI282_PV";
            this.LI282_PV.Size = new System.Drawing.Size(10, 14);
            this.LI282_PV.Style = "V109";
            this.LI282_PV.TabIndex = 50;
            // 
            // taggrpUtility_PV511
            // 
            this.taggrpUtility_PV511.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_PV511.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_PV511.Location = new System.Drawing.Point(12, 814);
            this.taggrpUtility_PV511.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_PV511.Name = "taggrpUtility_PV511";
            this.taggrpUtility_PV511.Size = new System.Drawing.Size(501, 60);
            this.taggrpUtility_PV511.TabIndex = 21;
            this.taggrpUtility_PV511.Title = "-";
            // 
            // V000
            // 
            this.V000.BackColor = System.Drawing.Color.Red;
            this.V000.Location = new System.Drawing.Point(1358, 465);
            this.V000.Name = "V000";
            this.V000.Size = new System.Drawing.Size(20, 11);
            this.V000.Style = "V109";
            this.V000.TabIndex = 61;
            // 
            // taggrpUtility_B252
            // 
            this.taggrpUtility_B252.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_B252.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_B252.Location = new System.Drawing.Point(12, 755);
            this.taggrpUtility_B252.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_B252.Name = "taggrpUtility_B252";
            this.taggrpUtility_B252.Size = new System.Drawing.Size(501, 60);
            this.taggrpUtility_B252.TabIndex = 20;
            this.taggrpUtility_B252.Title = "-";
            // 
            // taggrpUtility_B251
            // 
            this.taggrpUtility_B251.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_B251.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_B251.Location = new System.Drawing.Point(12, 698);
            this.taggrpUtility_B251.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_B251.Name = "taggrpUtility_B251";
            this.taggrpUtility_B251.Size = new System.Drawing.Size(501, 60);
            this.taggrpUtility_B251.TabIndex = 19;
            this.taggrpUtility_B251.Title = "-";
            // 
            // taggrpUtility_CoolantTemp
            // 
            this.taggrpUtility_CoolantTemp.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_CoolantTemp.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_CoolantTemp.Location = new System.Drawing.Point(12, 641);
            this.taggrpUtility_CoolantTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_CoolantTemp.Name = "taggrpUtility_CoolantTemp";
            this.taggrpUtility_CoolantTemp.Size = new System.Drawing.Size(501, 60);
            this.taggrpUtility_CoolantTemp.TabIndex = 18;
            this.taggrpUtility_CoolantTemp.Title = "-";
            this.taggrpUtility_CoolantTemp.Load += new System.EventHandler(this.taggrpUtility_CoolantTemp_Load);
            // 
            // V283
            // 
            this.V283.Location = new System.Drawing.Point(653, 673);
            this.V283.Name = "V283";
            this.V283.Size = new System.Drawing.Size(20, 11);
            this.V283.Style = "V109";
            this.V283.TabIndex = 71;
            // 
            // taggrpUtility_CoolantPump
            // 
            this.taggrpUtility_CoolantPump.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_CoolantPump.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_CoolantPump.Location = new System.Drawing.Point(12, 582);
            this.taggrpUtility_CoolantPump.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_CoolantPump.Name = "taggrpUtility_CoolantPump";
            this.taggrpUtility_CoolantPump.Size = new System.Drawing.Size(501, 60);
            this.taggrpUtility_CoolantPump.TabIndex = 17;
            this.taggrpUtility_CoolantPump.Title = "-";
            // 
            // TI521_PV
            // 
            this.TI521_PV.Location = new System.Drawing.Point(1570, 358);
            this.TI521_PV.Name = "TI521_PV";
            this.TI521_PV.Size = new System.Drawing.Size(20, 11);
            this.TI521_PV.Style = "V109";
            this.TI521_PV.TabIndex = 70;
            // 
            // taggrpUtility_scrubber
            // 
            this.taggrpUtility_scrubber.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_scrubber.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_scrubber.Location = new System.Drawing.Point(12, 524);
            this.taggrpUtility_scrubber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_scrubber.Name = "taggrpUtility_scrubber";
            this.taggrpUtility_scrubber.Size = new System.Drawing.Size(501, 60);
            this.taggrpUtility_scrubber.TabIndex = 16;
            this.taggrpUtility_scrubber.Title = "-";
            // 
            // FQ281_PV
            // 
            this.FQ281_PV.BackColor = System.Drawing.Color.Black;
            this.FQ281_PV.Location = new System.Drawing.Point(753, 349);
            this.FQ281_PV.Name = "FQ281_PV";
            this.FQ281_PV.Size = new System.Drawing.Size(20, 11);
            this.FQ281_PV.Style = "V109";
            this.FQ281_PV.TabIndex = 63;
            // 
            // taggrpUtility_VacuumPump
            // 
            this.taggrpUtility_VacuumPump.BackColor = System.Drawing.Color.Black;
            this.taggrpUtility_VacuumPump.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtility_VacuumPump.Location = new System.Drawing.Point(12, 465);
            this.taggrpUtility_VacuumPump.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtility_VacuumPump.Name = "taggrpUtility_VacuumPump";
            this.taggrpUtility_VacuumPump.Size = new System.Drawing.Size(501, 60);
            this.taggrpUtility_VacuumPump.TabIndex = 15;
            this.taggrpUtility_VacuumPump.Title = "-";
            // 
            // taggrpUtilityT_Pump
            // 
            this.taggrpUtilityT_Pump.BackColor = System.Drawing.Color.Black;
            this.taggrpUtilityT_Pump.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtilityT_Pump.Location = new System.Drawing.Point(12, 407);
            this.taggrpUtilityT_Pump.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtilityT_Pump.Name = "taggrpUtilityT_Pump";
            this.taggrpUtilityT_Pump.Size = new System.Drawing.Size(501, 60);
            this.taggrpUtilityT_Pump.TabIndex = 14;
            this.taggrpUtilityT_Pump.Title = "-";
            // 
            // V282
            // 
            this.V282.Location = new System.Drawing.Point(779, 489);
            this.V282.Name = "V282";
            this.V282.Size = new System.Drawing.Size(20, 11);
            this.V282.Style = "V109";
            this.V282.TabIndex = 60;
            // 
            // taggrpUtilityT_Value
            // 
            this.taggrpUtilityT_Value.BackColor = System.Drawing.Color.Black;
            this.taggrpUtilityT_Value.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtilityT_Value.Location = new System.Drawing.Point(12, 349);
            this.taggrpUtilityT_Value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtilityT_Value.Name = "taggrpUtilityT_Value";
            this.taggrpUtilityT_Value.Size = new System.Drawing.Size(501, 60);
            this.taggrpUtilityT_Value.TabIndex = 13;
            this.taggrpUtilityT_Value.Title = "-";
            // 
            // taggrpUtilityT_LEVEL
            // 
            this.taggrpUtilityT_LEVEL.BackColor = System.Drawing.Color.Black;
            this.taggrpUtilityT_LEVEL.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.taggrpUtilityT_LEVEL.Location = new System.Drawing.Point(12, 290);
            this.taggrpUtilityT_LEVEL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.taggrpUtilityT_LEVEL.Name = "taggrpUtilityT_LEVEL";
            this.taggrpUtilityT_LEVEL.Size = new System.Drawing.Size(501, 60);
            this.taggrpUtilityT_LEVEL.TabIndex = 12;
            this.taggrpUtilityT_LEVEL.Title = "-";
            this.taggrpUtilityT_LEVEL.Load += new System.EventHandler(this.taggrpUtilityT_LEVEL_Load);
            // 
            // FQ282_PV
            // 
            this.FQ282_PV.BackColor = System.Drawing.Color.Black;
            this.FQ282_PV.Location = new System.Drawing.Point(756, 489);
            this.FQ282_PV.Name = "FQ282_PV";
            this.FQ282_PV.Size = new System.Drawing.Size(17, 10);
            this.FQ282_PV.Style = "V109";
            this.FQ282_PV.TabIndex = 57;
            // 
            // V284
            // 
            this.V284.Location = new System.Drawing.Point(656, 795);
            this.V284.Name = "V284";
            this.V284.Size = new System.Drawing.Size(17, 10);
            this.V284.Style = "V109";
            this.V284.TabIndex = 65;
            // 
            // PI621_PV
            // 
            this.PI621_PV.Location = new System.Drawing.Point(1403, 380);
            this.PI621_PV.Name = "PI621_PV";
            this.PI621_PV.Size = new System.Drawing.Size(21, 10);
            this.PI621_PV.Style = "V109";
            this.PI621_PV.TabIndex = 68;
            // 
            // TI511_PV
            // 
            this.TI511_PV.Location = new System.Drawing.Point(1570, 446);
            this.TI511_PV.Name = "TI511_PV";
            this.TI511_PV.Size = new System.Drawing.Size(17, 10);
            this.TI511_PV.Style = "V109";
            this.TI511_PV.TabIndex = 69;
            // 
            // PV511_PV
            // 
            this.PV511_PV.BackColor = System.Drawing.Color.Black;
            this.PV511_PV.Location = new System.Drawing.Point(1854, 39);
            this.PV511_PV.Name = "PV511_PV";
            this.PV511_PV.Size = new System.Drawing.Size(24, 14);
            this.PV511_PV.Style = "V109";
            this.PV511_PV.TabIndex = 50;
            // 
            // LI281_PV
            // 
            this.LI281_PV.Location = new System.Drawing.Point(565, 408);
            this.LI281_PV.Name = "LI281_PV";
            this.LI281_PV.Size = new System.Drawing.Size(10, 14);
            this.LI281_PV.Style = "V109";
            this.LI281_PV.TabIndex = 49;
            // 
            // V281
            // 
            this.V281.BackColor = System.Drawing.Color.Black;
            this.V281.Location = new System.Drawing.Point(779, 349);
            this.V281.Name = "V281";
            this.V281.Size = new System.Drawing.Size(20, 11);
            this.V281.Style = "V109";
            this.V281.TabIndex = 48;
            // 
            // TI211_PV
            // 
            this.TI211_PV.Location = new System.Drawing.Point(1507, 564);
            this.TI211_PV.Name = "TI211_PV";
            this.TI211_PV.Size = new System.Drawing.Size(14, 10);
            this.TI211_PV.Style = "V109";
            this.TI211_PV.TabIndex = 74;
            // 
            // FormScadaZALRIVIA_Utility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1920, 950);
            this.Controls.Add(this.pEq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormScadaZALRIVIA_Utility";
            this.Text = "FormScadaZALRIVIA_Utility";
            this.Load += new System.EventHandler(this.FormScadaZALRIVIA_Utility_Load);
            this.Shown += new System.EventHandler(this.FormScadaZALRIVIA_Utility_Shown);
            this.pEq.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
