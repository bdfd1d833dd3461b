/*
 * Shows one equipment screen for R202: the designer lays out a background-image panel holding
 * small indicator panels and six realtime tag-group frames, and the Load handler fills those
 * frames with tag names before the form is shown. Every frame is filled the same way: tagAdd is
 * called for each tag, then makeGrid once, and this method keeps that order for every frame. Only
 * taggrpR202PV is handed the shared CubeEq.fTagList here; the other five frames are used as the
 * designer created them.
 */
using System;
using System.Windows.Forms;

using Tulpep.NotificationWindow;
using System.Data.SqlClient;
using TradeWright.UI.Forms;

namespace pelviria.cube.scada.ZALRIVIA
{
    public partial class FormScadaZALRIVIA_R202 : Form
    {
        /// <summary>
        /// InitializeComponent must run first. It creates every control field that the Load handler
        /// later reads, and it wires Load, Shown, pEq.Paint and the two tag-group Load events to
        /// the handlers in this class.
        /// </summary>
        public FormScadaZALRIVIA_R202()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Form.Load, after the designer has built the controls. The tag names are strings
        /// such as "WI-02_PV", with hyphens, unlike the underscore panel names such as WI02_PV, so
        /// the two kinds of name do not match textually.
        /// </summary>
        private void FormScadaZALRIVIA_R202_Load(object sender, EventArgs e)
        {
            // The shared tag list is assigned before the first tagAdd call on this frame, and only
            // this frame receives it in this method.
            taggrpR202PV.fTagList = CubeEq.fTagList;
            taggrpR202PV.Title = "R202 Process Value";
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

            // The setting-value frame mirrors the process-value frame tag for tag: the same nine
            // instruments, in the same order, with the _SV suffix in place of _PV.
            taggrpR202SV.Title = "R202 Setting Value";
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

            // Adds twenty tags, V-201 through V-220. The remaining twenty, V-221 through V-240, go
            // to the next frame.
            taggrpR202V.Title = "R202 Value";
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

            // No Title is set, so this frame keeps the "-" title the designer gave it.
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


            // Adds twenty step tags, P01 through P20, each zero-padded to two digits.
            taggrpR202Process.Title = "R202 Process";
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


            // Adds ten free-text names, some with spaces, through the same tagAdd call used for
            // the instrument tags.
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

        }

        public void reload()
        {

        }

        private void FormScadaZALRIVIA_R202_Shown(object sender, EventArgs e)
        {

        }

        private void label208_Click(object sender, EventArgs e)
        {

        }

        private void textBox30_TextChanged(object sender, EventArgs e)
        {

        }

        private void checkBox121_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label230_Click(object sender, EventArgs e)
        {

        }

        private void label168_Click(object sender, EventArgs e)
        {

        }

        private void label188_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer subscribes this to taggrpR202PV.Load, so removing it
        /// also means removing that subscription.
        /// </summary>
        private void taggrpR202PV_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer subscribes this to taggrpR202SV.Load, so removing it also means removing
        /// that subscription in InitializeComponent.
        /// </summary>
        private void taggrpR202SV_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer subscribes this to pEq.Paint, so removing it also means removing that
        /// subscription in InitializeComponent.
        /// </summary>
        private void pEq_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
