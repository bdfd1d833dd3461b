// Stand-in for the outside "MessageBoxEx" class (not served by any package registry): a message box
// whose buttons carry the caller's texts (Yes/No/Cancel captions).
using System.Drawing;
using System.Windows.Forms;

public static class MessageBoxEx
{
    public static DialogResult Show(string text, string caption, string yesText, string noText, string cancelText, MessageBoxButtons buttons)
    {
        using (Form f = new Form())
        {
            f.Text = caption;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.MinimizeBox = false;
            f.MaximizeBox = false;
            f.ClientSize = new Size(360, 130);
            Label l = new Label();
            l.Text = text;
            l.SetBounds(12, 12, 336, 60);
            f.Controls.Add(l);

            var list = new System.Collections.Generic.List<Button>();
            if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
            {
                list.Add(new Button { Text = yesText, DialogResult = DialogResult.Yes });
                list.Add(new Button { Text = noText, DialogResult = DialogResult.No });
                if (buttons == MessageBoxButtons.YesNoCancel)
                    list.Add(new Button { Text = cancelText, DialogResult = DialogResult.Cancel });
            }
            else if (buttons == MessageBoxButtons.OKCancel)
            {
                list.Add(new Button { Text = yesText, DialogResult = DialogResult.OK });
                list.Add(new Button { Text = cancelText, DialogResult = DialogResult.Cancel });
            }
            else
                list.Add(new Button { Text = yesText, DialogResult = DialogResult.OK });

            int x = f.ClientSize.Width - 12 - list.Count * 90;
            foreach (Button b in list)
            {
                b.SetBounds(x, 90, 84, 28);
                f.Controls.Add(b);
                x += 90;
            }
            f.AcceptButton = list[0];
            f.CancelButton = list[list.Count - 1];
            return f.ShowDialog();
        }
    }
}
