using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The reminder window of the main menu (MainWindowEvents, item reminderMenuItem).
    /// </summary>
    internal class ReminderForm : TitleBarForm
    {
        internal ReminderForm()
        {
            Text = "提醒";
            ClientSize = new Size(360, 640);
            Controls.Add(new Label { Dock = DockStyle.Fill, Padding = new Padding(20), Text = "没有提醒" });
        }
    }

    /// <summary>
    /// Start-up notice (Yetx, step 80).
    /// </summary>
    internal class Gxm : TitleBarForm
    {
        internal Gxm(bool a)
        {
            Text = "通知";
            ClientSize = new Size(360, 200);
        }
    }

    /// <summary>
    /// Window that follows the start-up confirmation (StartupNotices).
    /// </summary>
    internal class Crd : TitleBarForm
    {
        internal Crd(int a)
        {
            Text = "通知";
            ClientSize = new Size(360, 200);
        }
    }
}
