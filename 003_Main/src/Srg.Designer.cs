using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class Srg
    {
        internal Stbx tbxRegexs;
        internal CheckBox a, l;
        internal Button d, n;
        internal Label m, c, e, j;
        internal TextBox g;
        internal Panel b, f, h;
        private Label k;

        private void InitializeComponent()
        {
            tbxRegexs = new Stbx();
            a = new CheckBox();
            l = new CheckBox();
            d = new Button();
            n = new Button();
            m = new Label();
            c = new Label();
            e = new Label();
            j = new Label();
            g = new TextBox();
            b = new Panel();
            f = new Panel();
            h = new Panel();
            k = new Label();
            SuspendLayout();
            // 
            // h: hint bar
            // 
            h.Dock = DockStyle.Top;
            h.Height = 52;
            h.Controls.Add(c);
            h.Controls.Add(m);
            m.AutoSize = true;
            m.Location = new Point(10, 8);
            c.AutoSize = true;
            c.ForeColor = Color.Gray;
            c.Location = new Point(10, 30);
            // 
            // f: options, preview and buttons
            // 
            f.Dock = DockStyle.Bottom;
            f.Height = 150;
            f.Controls.AddRange(new Control[] { b, l, a, j, n, g, e, d });
            l.AutoSize = true;
            l.Checked = true;
            l.Location = new Point(10, 8);
            l.Text = "将文本转换为码";
            a.AutoSize = true;
            a.Location = new Point(200, 8);
            a.Text = "区分大小写";
            j.AutoSize = true;
            j.ForeColor = Color.DodgerBlue;
            j.Location = new Point(300, 10);
            j.Text = "(?)";
            n.AutoSize = true;
            n.Location = new Point(380, 4);
            n.Text = "选择码…";
            g.Location = new Point(10, 40);
            g.ReadOnly = true;
            g.Size = new Size(560, 23);
            e.Location = new Point(10, 70);
            e.Size = new Size(560, 40);
            d.Location = new Point(470, 112);
            d.Size = new Size(100, 30);
            d.Text = "确定";
            b.BackColor = Color.LightYellow;
            b.BorderStyle = BorderStyle.FixedSingle;
            b.Location = new Point(200, 34);
            b.Size = new Size(370, 46);
            b.Controls.Add(k);
            k.Dock = DockStyle.Fill;
            k.Text = "勾选后，即使测试忽略大小写，该规则也区分大小写。";
            // 
            // tbxRegexs
            // 
            tbxRegexs.Dock = DockStyle.Fill;
            tbxRegexs.Font = new Font(FontFamily.GenericMonospace, 11F);
            // 
            // Srg
            // 
            ClientSize = new Size(580, 420);
            Controls.Add(tbxRegexs);
            Controls.Add(f);
            Controls.Add(h);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "规则部分";
            ResumeLayout(false);
        }
    }
}
