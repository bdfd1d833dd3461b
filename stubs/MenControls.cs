// Stand-in for the outside control library "Menporul.Windows.Controls" (not served by any package registry):
// a radio button and a button whose face takes NormalColor. Only the members the program sets.
using System.Drawing;
using System.Windows.Forms;

namespace Menporul.Windows.Controls
{
    public class MenRadioButton : RadioButton
    {
        public Color NormalColor { get { return BackColor; } set { BackColor = value; } }
    }

    public class MenNormalButton : Button
    {
        public Color NormalColor { get { return BackColor; } set { BackColor = value; } }
    }
}
