using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace Main
{
    partial class PageEditorForm
    {
        private WebView2 webView;
        private TableLayoutPanel bottomTable;
        private TextBox cookieTextBox;
        private TextBox userAgentTextBox;
        private Button okButton;

        private void InitializeComponent()
        {
            webView = new WebView2 { Dock = DockStyle.Fill, Name = "v" };
            bottomTable = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 62, ColumnCount = 3, RowCount = 2, Name = "t" };
            cookieTextBox = new TextBox { Dock = DockStyle.Fill, Name = "a" };
            userAgentTextBox = new TextBox { Dock = DockStyle.Fill, Name = "b" };
            okButton = new Button { Text = "确定", Dock = DockStyle.Fill, Name = "c" };
            bottomTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            bottomTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            bottomTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            bottomTable.Controls.Add(new Label { Text = "Cookie", Anchor = AnchorStyles.Left, AutoSize = true }, 0, 0);
            bottomTable.Controls.Add(cookieTextBox, 1, 0);
            bottomTable.Controls.Add(new Label { Text = "用户代理", Anchor = AnchorStyles.Left, AutoSize = true }, 0, 1);
            bottomTable.Controls.Add(userAgentTextBox, 1, 1);
            bottomTable.Controls.Add(okButton, 2, 0);
            bottomTable.SetRowSpan(okButton, 2);
            ClientSize = new Size(1000, 700);
            Controls.Add(webView);
            Controls.Add(bottomTable);
            Name = "Tld";
            Text = "Cookie 和用户代理";
        }
    }
}
