// Stand-ins for the notification libraries "Vip.Notification" (Alert) and "Tulpep.NotificationWindow"
// (PopupNotifier), not served by any package registry: a small borderless toast at the bottom right
// of the screen that closes itself after a few seconds.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vip.Notification
{
    public static class Alert
    {
        public static void ShowSucess(string message)
        {
            Tulpep.NotificationWindow.PopupNotifier.ShowToast("", message, Color.SeaGreen);
        }
    }
}

namespace Tulpep.NotificationWindow
{
    public class PopupNotifier
    {
        public string TitleText { get; set; } = "";
        public string ContentText { get; set; } = "";

        public void Popup()
        {
            ShowToast(TitleText, ContentText, Color.SteelBlue);
        }

        internal static void ShowToast(string title, string text, Color color)
        {
            Form f = new Form();
            f.FormBorderStyle = FormBorderStyle.None;
            f.ShowInTaskbar = false;
            f.TopMost = true;
            f.StartPosition = FormStartPosition.Manual;
            f.BackColor = color;
            f.Size = new Size(320, 80);
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(wa.Right - f.Width - 10, wa.Bottom - f.Height - 10);
            Label l = new Label();
            l.Dock = DockStyle.Fill;
            l.ForeColor = Color.White;
            l.TextAlign = ContentAlignment.MiddleCenter;
            l.Text = title == "" ? text : title + "\n" + text;
            l.Click += (s, e) => f.Close();
            f.Controls.Add(l);
            Timer t = new Timer();
            t.Interval = 3000;
            t.Tick += (s, e) => { t.Stop(); t.Dispose(); f.Close(); };
            t.Start();
            f.Show();
        }
    }
}
