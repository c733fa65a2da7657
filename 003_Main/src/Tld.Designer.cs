using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace Main
{
    partial class Tld
    {
        private WebView2 v;
        private TableLayoutPanel t;
        private TextBox a;
        private TextBox b;
        private Button c;

        private void InitializeComponent()
        {
            v = new WebView2 { Dock = DockStyle.Fill, Name = "v" };
            t = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 62, ColumnCount = 3, RowCount = 2, Name = "t" };
            a = new TextBox { Dock = DockStyle.Fill, Name = "a" };
            b = new TextBox { Dock = DockStyle.Fill, Name = "b" };
            c = new Button { Text = "确定", Dock = DockStyle.Fill, Name = "c" };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            t.Controls.Add(new Label { Text = "Cookie", Anchor = AnchorStyles.Left, AutoSize = true }, 0, 0);
            t.Controls.Add(a, 1, 0);
            t.Controls.Add(new Label { Text = "用户代理", Anchor = AnchorStyles.Left, AutoSize = true }, 0, 1);
            t.Controls.Add(b, 1, 1);
            t.Controls.Add(c, 2, 0);
            t.SetRowSpan(c, 2);
            ClientSize = new Size(1000, 700);
            Controls.Add(v);
            Controls.Add(t);
            Name = "Tld";
            Text = "Cookie 和用户代理";
        }
    }
}
