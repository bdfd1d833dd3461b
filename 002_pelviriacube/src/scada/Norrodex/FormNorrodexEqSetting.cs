/*
 * Shows the configured COM port (com_port, default COM1) and sends two commands to the meter
 * through the shared mediClass.mm connection. Each button first asks for Yes/No confirmation and
 * then calls openPort. The command is sent only when the connection reports it is open, and the
 * success alert follows straight after the call.
 */
using System;
using System.Windows.Forms;
using Vip.Notification;

namespace pelviria.cube.scada.Norrodex
{
    /// <summary>The meter itself: set its clock to now (mediClass.settime) or erase its memory (mediClass.deldata).</summary>
    public partial class FormNorrodexEqSetting : Form
    {
        public FormNorrodexEqSetting()
        {
            InitializeComponent();
        }

        private void FormNorrodexEqSetting_Load(object sender, EventArgs e)
        {
            // The setting is read here for display only. openPort reads it again each time, so a
            // changed port takes effect on the next command.
            lblPort.Text = "Porta COM: " + cs.LocalParamGet("com_port", "COM1", false);
        }

        /// <summary>Opens the com_port setting; when it cannot open, shows the message readdata shows.</summary>
        bool openPort()
        {
            try
            {
                // The port is opened at 9600 baud. A connect exception is only logged, because the
                // outcome is decided by checkstate below.
                mediClass.mm.connect(cs.LocalParamGet("com_port", "COM1", false), 9600);
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
            if (mediClass.mm.checkstate())
                return true;
            cs.doMsgShow("Porta COM selecionada erroneamente . Por favor, conecte o medidor após a configuração.");
            return false;
        }

        private void btnSetTime_Click(object sender, EventArgs e)
        {
            // The time is captured once, so the time shown in the prompt is the same time sent to
            // the meter.
            DateTime now = DateTime.Now;
            if (cs.doMsgShow("Acertar o relógio do medidor para " + now.ToString("yyyy-MM-dd HH:mm") + "?", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            if (!openPort())
                return;
            mediClass.mm.settime(now);
            Alert.ShowSucess("Relógio acertado");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (cs.doMsgShow("Apagar todos os dados do medidor?", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            if (!openPort())
                return;
            mediClass.mm.deldata();
            Alert.ShowSucess("Dados do medidor apagados");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
