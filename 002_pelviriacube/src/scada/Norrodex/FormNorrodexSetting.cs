/*
 * Lists this machine's serial ports, preselects the stored port and, on save, writes the trimmed
 * choice back and closes the dialog with OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Vip.Notification;

namespace pelviria.cube.scada.Norrodex
{
    /// <summary>The meter's serial port: setting com_port, which mediClass opens for each exchange.</summary>
    public partial class FormNorrodexSetting : Form
    {
        public FormNorrodexSetting()
        {
            InitializeComponent();
        }

        private void FormNorrodexSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // If listing the ports fails, the error is logged and the form still opens, with
                // an empty list.
                comboPort.Items.AddRange(SerialPort.GetPortNames());
            }
            catch (Exception ex)
            {
                cs.logError(ex, "[ERROR   ]");
            }
            // Setting Text after filling the list still shows a stored port that is no longer
            // present, or COM1 if none is stored.
            comboPort.Text = cs.LocalParamGet("com_port", "COM1", false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            cs.LocalParamSet("com_port", comboPort.Text.Trim(), false);
            Alert.ShowSucess("Salvo com sucesso");
            // Lets a ShowDialog caller tell a save apart from closing with btnClose, which does
            // not set it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
