// Stand-in for "TradeWright.UI.Forms.MessageSnatcher" (not served by any package registry): raises
// LeftMouseClickOccured for a left button press anywhere inside a control or its children.
using System;
using System.Windows.Forms;

namespace TradeWright.UI.Forms
{
    public class MessageSnatcher : IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private readonly Control control;

        public event EventHandler LeftMouseClickOccured;

        public MessageSnatcher(Control control)
        {
            this.control = control;
            Application.AddMessageFilter(this);
            control.Disposed += (s, e) => Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_LBUTTONDOWN)
                return false;
            for (Control c = Control.FromHandle(m.HWnd); c != null; c = c.Parent)
            {
                if (c == control)
                {
                    LeftMouseClickOccured?.Invoke(control, EventArgs.Empty);
                    break;
                }
            }
            return false;
        }
    }
}
