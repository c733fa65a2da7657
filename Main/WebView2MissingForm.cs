using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>Tells that the WebView2 runtime must be installed before the page editor can open.</summary>
    internal class WebView2MissingForm : Form
    {
        internal WebView2MissingForm()
        {
            ClientSize = new Size(420, 110);
            Text = "WebView2";
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "请安装 Microsoft Edge WebView2 运行时，然后重新打开网页编辑窗口。"
            });
        }
    }
}
