using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class Yqn
    {
        private GroupBox a;
        private Label b;
        private TextBox c;
        private TextBox d;
        private Button e;
        private Button f;
        private Label g;
        private Label h;
        private Button i;
        private Label j;
        private Button k;
        private Label l;
        private PictureBox m;

        private void InitializeComponent()
        {
            a = new GroupBox();
            b = new Label();
            c = new TextBox();
            d = new TextBox();
            e = new Button();
            f = new Button();
            g = new Label();
            h = new Label();
            i = new Button();
            j = new Label();
            k = new Button();
            l = new Label();
            m = new PictureBox();
            a.SuspendLayout();
            SuspendLayout();
            a.Controls.AddRange(new Control[] { g, c, e, j, d, f, h, i, k, l, b, m });
            a.Location = new Point(12, TitleHeight + 12);
            a.Size = new Size(536, 300);
            g.AutoSize = true;
            g.Location = new Point(15, 25);
            c.Location = new Point(15, 48);
            c.ReadOnly = true;
            c.Size = new Size(400, 23);
            e.Location = new Point(425, 46);
            e.Size = new Size(95, 27);
            e.Text = "复制";
            j.AutoSize = true;
            j.Location = new Point(15, 85);
            d.Location = new Point(15, 108);
            d.Multiline = true;
            d.Size = new Size(400, 90);
            f.Location = new Point(425, 106);
            f.Size = new Size(95, 27);
            f.Text = "注册";
            h.AutoSize = true;
            h.Location = new Point(15, 210);
            i.Location = new Point(15, 235);
            i.Size = new Size(95, 27);
            k.Location = new Point(120, 235);
            k.Size = new Size(95, 27);
            l.AutoSize = true;
            l.Location = new Point(230, 241);
            b.AutoSize = true;
            b.ForeColor = Color.Firebrick;
            b.Location = new Point(15, 272);
            m.Location = new Point(488, 250);
            m.Size = new Size(32, 32);
            ClientSize = new Size(560, TitleHeight + 325);
            Controls.Add(a);
            Name = "Yqn";
            a.ResumeLayout(false);
            a.PerformLayout();
            ResumeLayout(false);
        }
    }
}
