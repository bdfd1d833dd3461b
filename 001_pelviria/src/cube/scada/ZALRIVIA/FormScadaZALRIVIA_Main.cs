/*
 * Builds a borderless 1910 by 950 monitoring screen for two reactor units and their utilities.
 * InitializeComponent places a picture panel at the top, then two columns of six realtime tag
 * groups (R201 on the left, R202 in the middle) and a right-hand column of ten utility groups,
 * each starting with the title "-". The Load handler fills the groups in screen order. For each
 * group it sets a title (except for the two _sub groups), registers tag names one at a time with
 * tagAdd, and then calls makeGrid, always in that order. CubeEq.fTagList is the shared state: it
 * is handed to the first group and shown and hidden after every group is built. The other methods
 * have empty bodies.
 */
using System;
using System.Windows.Forms;

namespace pelviria.cube.scada.ZALRIVIA
{
    public partial class FormScadaZALRIVIA_Main : Form
    {
        /// <summary>
        /// Creates the form. All tag groups stay empty until the Load event fires.
        /// </summary>
        public FormScadaZALRIVIA_Main()
        {
            // This must run before anything touches the taggrp fields. It creates every
            // FrameTagGroupRealtime control, sets its position and size, and wires the Load, Shown
            // and cubePanel1 Paint handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads, after the constructor, so every group control already
        /// exists. Groups are filled top to bottom in the order they appear on screen: R201 PV at y
        /// 398 down to Kind at y 860, then the same for R202, then the utility column from y 114 to
        /// y 854.
        /// </summary>
        private void FormScadaZALRIVIA_Main_Load(object sender, EventArgs e )
        {
            // frame tag 그룹 표시 작성
            // R201 탱크 V & Process
            taggrpR201PV.fTagList = CubeEq.fTagList;
            taggrpR201PV.Title = "R201 Process Value";
            // taggrpR201PV is the only group that gets CubeEq.fTagList in this method. All the
            // others receive only tag names.
            taggrpR201PV.tagAdd("WI-01_PV");
            taggrpR201PV.tagAdd("T-011_PV");
            taggrpR201PV.tagAdd("T-012_PV");
            taggrpR201PV.tagAdd("T-013_PV");
            taggrpR201PV.tagAdd("LI-011_PV");
            taggrpR201PV.tagAdd("LI-012_PV");
            taggrpR201PV.tagAdd("PI-012_PV");
            taggrpR201PV.tagAdd("TV-013_PV");
            taggrpR201PV.tagAdd("TV-511_PV");
            taggrpR201PV.tagAdd("AV-01_PV");
            // makeGrid is called once per group, after the group's last tagAdd. Later groups
            // repeat the same add-then-makeGrid order.
            taggrpR201PV.makeGrid();

            taggrpR201SV.Title = "R201 Setting Value";
            // Uses the same ten base names in the same order as the PV group, with the _SV suffix
            // in place of _PV.
            taggrpR201SV.tagAdd("WI-01_SV");
            taggrpR201SV.tagAdd("T-011_SV");
            taggrpR201SV.tagAdd("T-012_SV");
            taggrpR201SV.tagAdd("T-013_SV");
            taggrpR201SV.tagAdd("LI-011_SV");
            taggrpR201SV.tagAdd("LI-012_SV");
            taggrpR201SV.tagAdd("PI-012_SV");
            taggrpR201SV.tagAdd("TV-013_SV");
            taggrpR201SV.tagAdd("TV-511_SV");
            taggrpR201SV.tagAdd("AV-01_SV");
            taggrpR201SV.makeGrid();

            taggrpR201V.Title = "R201 Value";
            // Twenty valve tags, V-101 to V-120. The numbering continues in taggrpR201V_sub.
            taggrpR201V.tagAdd("V-101");
            taggrpR201V.tagAdd("V-102");
            taggrpR201V.tagAdd("V-103");
            taggrpR201V.tagAdd("V-104");
            taggrpR201V.tagAdd("V-105");
            taggrpR201V.tagAdd("V-106");
            taggrpR201V.tagAdd("V-107");
            taggrpR201V.tagAdd("V-108");
            taggrpR201V.tagAdd("V-109");
            taggrpR201V.tagAdd("V-110");
            taggrpR201V.tagAdd("V-111");
            taggrpR201V.tagAdd("V-112");
            taggrpR201V.tagAdd("V-113");
            taggrpR201V.tagAdd("V-114");
            taggrpR201V.tagAdd("V-115");
            taggrpR201V.tagAdd("V-116");
            taggrpR201V.tagAdd("V-117");
            taggrpR201V.tagAdd("V-118");
            taggrpR201V.tagAdd("V-119");
            taggrpR201V.tagAdd("V-120");
            taggrpR201V.makeGrid();

            // No Title is assigned here, so this group keeps the "-" set in InitializeComponent.
            // It holds the next twenty names, V-121 to V-140.
            taggrpR201V_sub.tagAdd("V-121");
            taggrpR201V_sub.tagAdd("V-122");
            taggrpR201V_sub.tagAdd("V-123");
            taggrpR201V_sub.tagAdd("V-124");
            taggrpR201V_sub.tagAdd("V-125");
            taggrpR201V_sub.tagAdd("V-126");
            taggrpR201V_sub.tagAdd("V-127");
            taggrpR201V_sub.tagAdd("V-128");
            taggrpR201V_sub.tagAdd("V-129");
            taggrpR201V_sub.tagAdd("V-130");
            taggrpR201V_sub.tagAdd("V-131");
            taggrpR201V_sub.tagAdd("V-132");
            taggrpR201V_sub.tagAdd("V-133");
            taggrpR201V_sub.tagAdd("V-134");
            taggrpR201V_sub.tagAdd("V-135");
            taggrpR201V_sub.tagAdd("V-136");
            taggrpR201V_sub.tagAdd("V-137");
            taggrpR201V_sub.tagAdd("V-138");
            taggrpR201V_sub.tagAdd("V-139");
            taggrpR201V_sub.tagAdd("V-140");
            taggrpR201V_sub.makeGrid();

            taggrpR201Process.Title = "R201 Process";
            // Twenty names in hyphenated form, P-01 to P-20.
            taggrpR201Process.tagAdd("P-01");
            taggrpR201Process.tagAdd("P-02");
            taggrpR201Process.tagAdd("P-03");
            taggrpR201Process.tagAdd("P-04");
            taggrpR201Process.tagAdd("P-05");
            taggrpR201Process.tagAdd("P-06");
            taggrpR201Process.tagAdd("P-07");
            taggrpR201Process.tagAdd("P-08");
            taggrpR201Process.tagAdd("P-09");
            taggrpR201Process.tagAdd("P-10");
            taggrpR201Process.tagAdd("P-11");
            taggrpR201Process.tagAdd("P-12");
            taggrpR201Process.tagAdd("P-13");
            taggrpR201Process.tagAdd("P-14");
            taggrpR201Process.tagAdd("P-15");
            taggrpR201Process.tagAdd("P-16");
            taggrpR201Process.tagAdd("P-17");
            taggrpR201Process.tagAdd("P-18");
            taggrpR201Process.tagAdd("P-19");
            taggrpR201Process.tagAdd("P-20");
            taggrpR201Process.makeGrid();

            taggrpR201Kind.Title = "R201 Kind";
            // Ten fixed literal labels. taggrpR202Kind receives the identical list in the same
            // order.
            taggrpR201Kind.tagAdd("base");
            taggrpR201Kind.tagAdd("effect");
            taggrpR201Kind.tagAdd("vacuum effect");
            taggrpR201Kind.tagAdd("reflux effect");
            taggrpR201Kind.tagAdd("neutralization");
            taggrpR201Kind.tagAdd("dehydration");
            taggrpR201Kind.tagAdd("washing");
            taggrpR201Kind.tagAdd("cooling");
            taggrpR201Kind.tagAdd("waiting");
            taggrpR201Kind.tagAdd("packing");
            taggrpR201Kind.makeGrid();

            // R202 탱크 V & Process
            taggrpR202PV.Title = "R202 Process Value";
            // The R202 value list has nine names, not ten, because it has a single LI entry. Its
            // temperature tags use the TI- prefix where R201 uses T-.
            taggrpR202PV.tagAdd("WI-02_PV");
            taggrpR202PV.tagAdd("TI-021_PV");
            taggrpR202PV.tagAdd("TI-022_PV");
            taggrpR202PV.tagAdd("TI-023_PV");
            taggrpR202PV.tagAdd("LI-021_PV");
            taggrpR202PV.tagAdd("PI-022_PV");
            taggrpR202PV.tagAdd("TV-023_PV");
            taggrpR202PV.tagAdd("TV-521_PV");
            taggrpR202PV.tagAdd("AV-02_PV");
            taggrpR202PV.makeGrid();

            taggrpR202SV.Title = "R202 Setting Value";
            // Mirrors the nine R202 PV names in the same order, with the _SV suffix.
            taggrpR202SV.tagAdd("WI-02_SV");
            taggrpR202SV.tagAdd("TI-021_SV");
            taggrpR202SV.tagAdd("TI-022_SV");
            taggrpR202SV.tagAdd("TI-023_SV");
            taggrpR202SV.tagAdd("LI-021_SV");
            taggrpR202SV.tagAdd("PI-022_SV");
            taggrpR202SV.tagAdd("TV-023_SV");
            taggrpR202SV.tagAdd("TV-521_SV");
            taggrpR202SV.tagAdd("AV-02_SV");
            taggrpR202SV.makeGrid();

            taggrpR202V.Title = "R202 Value";
            // Twenty valve tags, V-201 to V-220. The numbering continues in taggrpR202V_sub.
            taggrpR202V.tagAdd("V-201");
            taggrpR202V.tagAdd("V-202");
            taggrpR202V.tagAdd("V-203");
            taggrpR202V.tagAdd("V-204");
            taggrpR202V.tagAdd("V-205");
            taggrpR202V.tagAdd("V-206");
            taggrpR202V.tagAdd("V-207");
            taggrpR202V.tagAdd("V-208");
            taggrpR202V.tagAdd("V-209");
            taggrpR202V.tagAdd("V-210");
            taggrpR202V.tagAdd("V-211");
            taggrpR202V.tagAdd("V-212");
            taggrpR202V.tagAdd("V-213");
            taggrpR202V.tagAdd("V-214");
            taggrpR202V.tagAdd("V-215");
            taggrpR202V.tagAdd("V-216");
            taggrpR202V.tagAdd("V-217");
            taggrpR202V.tagAdd("V-218");
            taggrpR202V.tagAdd("V-219");
            taggrpR202V.tagAdd("V-220");
            taggrpR202V.makeGrid();

            // Like the R201 _sub group, this one gets no Title and keeps "-". It holds V-221 to
            // V-240.
            taggrpR202V_sub.tagAdd("V-221");
            taggrpR202V_sub.tagAdd("V-222");
            taggrpR202V_sub.tagAdd("V-223");
            taggrpR202V_sub.tagAdd("V-224");
            taggrpR202V_sub.tagAdd("V-225");
            taggrpR202V_sub.tagAdd("V-226");
            taggrpR202V_sub.tagAdd("V-227");
            taggrpR202V_sub.tagAdd("V-228");
            taggrpR202V_sub.tagAdd("V-229");
            taggrpR202V_sub.tagAdd("V-230");
            taggrpR202V_sub.tagAdd("V-231");
            taggrpR202V_sub.tagAdd("V-232");
            taggrpR202V_sub.tagAdd("V-233");
            taggrpR202V_sub.tagAdd("V-234");
            taggrpR202V_sub.tagAdd("V-235");
            taggrpR202V_sub.tagAdd("V-236");
            taggrpR202V_sub.tagAdd("V-237");
            taggrpR202V_sub.tagAdd("V-238");
            taggrpR202V_sub.tagAdd("V-239");
            taggrpR202V_sub.tagAdd("V-240");
            taggrpR202V_sub.makeGrid();

            taggrpR202Process.Title = "R202 Process";
            // These names are written without a hyphen (P01 to P20), unlike the P-01 form used for
            // R201. Each string is passed exactly as written.
            taggrpR202Process.tagAdd("P01");
            taggrpR202Process.tagAdd("P02");
            taggrpR202Process.tagAdd("P03");
            taggrpR202Process.tagAdd("P04");
            taggrpR202Process.tagAdd("P05");
            taggrpR202Process.tagAdd("P06");
            taggrpR202Process.tagAdd("P07");
            taggrpR202Process.tagAdd("P08");
            taggrpR202Process.tagAdd("P09");
            taggrpR202Process.tagAdd("P10");
            taggrpR202Process.tagAdd("P11");
            taggrpR202Process.tagAdd("P12");
            taggrpR202Process.tagAdd("P13");
            taggrpR202Process.tagAdd("P14");
            taggrpR202Process.tagAdd("P15");
            taggrpR202Process.tagAdd("P16");
            taggrpR202Process.tagAdd("P17");
            taggrpR202Process.tagAdd("P18");
            taggrpR202Process.tagAdd("P19");
            taggrpR202Process.tagAdd("P20");
            taggrpR202Process.makeGrid();

            taggrpR202Kind.Title = "R202 Kind";
            taggrpR202Kind.tagAdd("base");
            taggrpR202Kind.tagAdd("effect");
            taggrpR202Kind.tagAdd("vacuum effect");
            taggrpR202Kind.tagAdd("reflux effect");
            taggrpR202Kind.tagAdd("neutralization");
            taggrpR202Kind.tagAdd("dehydration");
            taggrpR202Kind.tagAdd("washing");
            taggrpR202Kind.tagAdd("cooling");
            taggrpR202Kind.tagAdd("waiting");
            taggrpR202Kind.tagAdd("packing");
            taggrpR202Kind.makeGrid();

            // Utility T
            taggrpUtilityT_LEVEL.Title = "Utility T-281~4 LEVEL";
            // Four level tags, LI-281 to LI-284. The next two groups use the same 281 to 284
            // numbering with the V- and P- prefixes.
            taggrpUtilityT_LEVEL.tagAdd("LI-281");
            taggrpUtilityT_LEVEL.tagAdd("LI-282");
            taggrpUtilityT_LEVEL.tagAdd("LI-283");
            taggrpUtilityT_LEVEL.tagAdd("LI-284");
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
            // Two pump tags followed by PI-621, so this group mixes prefixes in one grid.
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
            // Three pump names followed by CT-021.
            taggrpUtility_CoolantPump.tagAdd("P021A");
            taggrpUtility_CoolantPump.tagAdd("P021B");
            taggrpUtility_CoolantPump.tagAdd("P022");
            taggrpUtility_CoolantPump.tagAdd("CT-021");
            taggrpUtility_CoolantPump.makeGrid();

            taggrpUtility_CoolantTemp.Title = "Utility CoolantTemperature";
            // A single tag. makeGrid still runs for it, just as for the larger groups.
            taggrpUtility_CoolantTemp.tagAdd("TI-211");
            taggrpUtility_CoolantTemp.makeGrid();

            taggrpUtility_B251.Title = "Utility B-251 ThermalBoiler";
            // Each boiler group takes three tags in the same order: _power, _PV, _SV. B-252 below
            // repeats this pattern with TI521.
            taggrpUtility_B251.tagAdd("TI511_power");
            taggrpUtility_B251.tagAdd("TI511_PV");
            taggrpUtility_B251.tagAdd("TI511_SV");
            taggrpUtility_B251.makeGrid();

            taggrpUtility_B252.Title = "Utility B-252 ThermalBoiler";
            taggrpUtility_B252.tagAdd("TI521_power");
            taggrpUtility_B252.tagAdd("TI521_PV");
            taggrpUtility_B252.tagAdd("TI521_SV");
            taggrpUtility_B252.makeGrid();

            taggrpUtility_PV511.Title = "Utility PV-511 ThermalBoilerPress";
            // Two tags, a PV and SV pair for PV511.
            taggrpUtility_PV511.tagAdd("PV511_PV");
            taggrpUtility_PV511.tagAdd("PV511_SV");
            taggrpUtility_PV511.makeGrid();

            // Runs only after every group's makeGrid has been called. Because the list is shown
            // and then hidden immediately, it ends up not visible when Load returns.
            CubeEq.fTagList.Show();
            CubeEq.fTagList.Hide();
        }

        /// <summary>
        /// Public, with an empty body. Calling it has no effect on the tag groups.
        /// </summary>
        public void reload()
        {

        }

        /// <summary>
        /// Wired to the Shown event in InitializeComponent, so it runs after the first display. It
        /// currently does nothing.
        /// </summary>
        private void FormScadaZALRIVIA_Main_Shown(object sender, EventArgs e)
        {

        }

        public void init()
        {
            // Any exception thrown in the try body is caught here and passed to cs.logError with
            // the fixed prefix "[ERROR   ]", so it does not propagate to the caller.
            try
            {
            }
            catch (Exception ex )
            {
                cs.logError(ex, "[ERROR   ]");
            }
        }

        private void textBox30_TextChanged(object sender, EventArgs e)
        {

        }

        private void label105_Click(object sender, EventArgs e)
        {

        }

        private void cubePanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Attached to cubePanel1.Paint in InitializeComponent. The handler adds no drawing of its
        /// own.
        /// </summary>
        private void cubePanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
