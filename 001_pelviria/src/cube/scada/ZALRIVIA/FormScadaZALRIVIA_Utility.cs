/*
 * Shows a utility-plant equipment screen: a full-size panel of small value panels over a
 * background image, plus a column of ten live tag-group frames on its left. The designer code
 * creates and places every control and wires the Load and Shown events. Load then gives each frame
 * a title, its list of tag names and one makeGrid call, in that order.
 */
using System;
using System.Windows.Forms;
using TradeWright.UI.Forms;

namespace pelviria.cube.scada.ZALRIVIA
{
    public partial class FormScadaZALRIVIA_Utility : Form
    {
        /// <summary>
        /// Ten tag-group frames, each 501 by 60, stacked at x 12 from y 290 down to y 814 on pEq;
        /// their titles stay "-" until Load runs.
        /// </summary>
        private FrameTagGroupRealtime taggrpUtility_B251;
        private FrameTagGroupRealtime taggrpUtility_CoolantTemp;
        private FrameTagGroupRealtime taggrpUtility_CoolantPump;
        private FrameTagGroupRealtime taggrpUtility_scrubber;
        private FrameTagGroupRealtime taggrpUtility_VacuumPump;
        private FrameTagGroupRealtime taggrpUtilityT_Pump;
        private FrameTagGroupRealtime taggrpUtilityT_Value;
        private FrameTagGroupRealtime taggrpUtilityT_LEVEL;
        private FrameTagGroupRealtime taggrpUtility_PV511;
        private FrameTagGroupRealtime taggrpUtility_B252;

        /// <summary>
        /// Sixteen small value panels, all with Style "V109", positioned over pEq's background
        /// image by the designer code and not touched in Load.
        /// </summary>
        private CubePanel V000;
        private CubePanel V283;
        private CubePanel TI521_PV;
        private CubePanel FQ281_PV;
        private CubePanel V282;
        private CubePanel FQ282_PV;
        private CubePanel V284;
        private CubePanel PI621_PV;
        private CubePanel TI511_PV;
        private CubePanel PV511_PV;
        private CubePanel LI281_PV;
        private CubePanel V281;
        private CubePanel TI211_PV;
        private CubePanel LI284_PV;
        private CubePanel LI283_PV;
        private CubePanel LI282_PV;
        /// <summary>
        /// The 1910 by 942 panel that holds every other control and is the only one added directly
        /// to the form; its background image comes from the form's resources.
        /// </summary>
        private CubePanel pEq;

        /// <summary>
        /// Public so a caller can hand in the main screen; it stays null until one does.
        /// </summary>
        public FormScadaZALRIVIA_Main fMain = null;
        public FormScadaZALRIVIA_Utility()
        {
            // Builds and places all controls; the frames stay titled "-" and hold no tags until
            // the Load event runs.
            InitializeComponent();
        }
        private void FormScadaZALRIVIA_Utility_Load(object sender, EventArgs e)
        {
            // Only this group receives CubeEq.fTagList, and it is assigned before its tags are
            // added.
            taggrpUtilityT_LEVEL.fTagList = CubeEq.fTagList;
            taggrpUtilityT_LEVEL.Title = "Utility T-281~4 LEVEL";
            taggrpUtilityT_LEVEL.tagAdd("LI-281");
            taggrpUtilityT_LEVEL.tagAdd("LI-282");
            taggrpUtilityT_LEVEL.tagAdd("LI-283");
            taggrpUtilityT_LEVEL.tagAdd("LI-284");
            // Each group follows the same order: title, one tagAdd per tag name in display order,
            // then makeGrid once after the last tag; the nine groups below repeat it.
            taggrpUtilityT_LEVEL.makeGrid();

            taggrpUtilityT_Value.Title = "Utility T-281~4 Value";
            taggrpUtilityT_Value.tagAdd("V-281");
            taggrpUtilityT_Value.tagAdd("V-282");
            taggrpUtilityT_Value.tagAdd("V-283");
            taggrpUtilityT_Value.tagAdd("V-284");
            taggrpUtilityT_Value.makeGrid();

            taggrpUtilityT_Pump.Title = "Utility T-281~4 Pump";
            taggrpUtilityT_Pump.tagAdd("P-281");
            taggrpUtilityT_Pump.tagAdd("P-282");
            taggrpUtilityT_Pump.tagAdd("P-283");
            taggrpUtilityT_Pump.tagAdd("P-284");
            taggrpUtilityT_Pump.makeGrid();

            taggrpUtility_VacuumPump.Title = "Utility VaccumPump";
            taggrpUtility_VacuumPump.tagAdd("VP-261");
            taggrpUtility_VacuumPump.tagAdd("VP-262");
            taggrpUtility_VacuumPump.tagAdd("PI-621");
            taggrpUtility_VacuumPump.makeGrid();

            taggrpUtility_scrubber.Title = "Utility scrubber";
            taggrpUtility_scrubber.tagAdd("FA-255");
            taggrpUtility_scrubber.tagAdd("P-255A");
            taggrpUtility_scrubber.tagAdd("P-255B");
            taggrpUtility_scrubber.makeGrid();

            taggrpUtility_CoolantPump.Title = "Utility CoolantPump";
            taggrpUtility_CoolantPump.tagAdd("P021A");
            taggrpUtility_CoolantPump.tagAdd("P021B");
            taggrpUtility_CoolantPump.tagAdd("P022");
            taggrpUtility_CoolantPump.tagAdd("CT-021");
            taggrpUtility_CoolantPump.makeGrid();

            taggrpUtility_CoolantTemp.Title = "Utility CoolantTemperature";
            taggrpUtility_CoolantTemp.tagAdd("TI-211");
            taggrpUtility_CoolantTemp.makeGrid();

            taggrpUtility_B251.Title = "Utility B-251 ThermalBoiler";
            taggrpUtility_B251.tagAdd("TI511_power");
            taggrpUtility_B251.tagAdd("TI511_PV");
            taggrpUtility_B251.tagAdd("TI511_SV");
            taggrpUtility_B251.makeGrid();

            taggrpUtility_B252.Title = "Utility B-252 ThermalBoiler";
            taggrpUtility_B252.tagAdd("TI521_power");
            taggrpUtility_B252.tagAdd("TI521_PV");
            taggrpUtility_B252.tagAdd("TI521_SV");
            taggrpUtility_B252.makeGrid();

            // Tag names are passed to tagAdd exactly as written, hyphenated in the groups above
            // and with underscores in the boiler and pressure groups.
            taggrpUtility_PV511.Title = "Utility PV-511 ThermalBoilerPress";
            taggrpUtility_PV511.tagAdd("PV511_PV");
            taggrpUtility_PV511.tagAdd("PV511_SV");
            taggrpUtility_PV511.makeGrid();

        }

        public void reload()
        {
            
        }
        private void FormScadaZALRIVIA_Utility_Shown(object sender, EventArgs e)
        {
           

        }

        private void taggrpUtilityT_LEVEL_Load(object sender, EventArgs e)
        {
          
        }

        private void taggrpUtility_CoolantTemp_Load(object sender, EventArgs e)
        {

        }

        private void pEq_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
