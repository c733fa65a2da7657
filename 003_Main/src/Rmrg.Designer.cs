using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class Rmrg
    {
        internal Button a;
        internal RadioButton oo, nn, gg, hh, kk, ii, ll, jj, mm, m, n, k, p, r, t;
        internal Panel ff, x;
        internal CheckBox ee, cc, y, tt, dd, l;
        internal TextBox aa, f, w, j, i, q, e;
        internal Label pp, h;
        private GroupBox s, u;
        private Label v, z;

        private void InitializeComponent()
        {
            a = new Button();
            oo = new RadioButton();
            nn = new RadioButton();
            gg = new RadioButton();
            hh = new RadioButton();
            kk = new RadioButton();
            ii = new RadioButton();
            ll = new RadioButton();
            jj = new RadioButton();
            mm = new RadioButton();
            m = new RadioButton();
            n = new RadioButton();
            k = new RadioButton();
            p = new RadioButton();
            r = new RadioButton();
            t = new RadioButton();
            ff = new Panel();
            x = new Panel();
            ee = new CheckBox();
            cc = new CheckBox();
            y = new CheckBox();
            tt = new CheckBox();
            dd = new CheckBox();
            l = new CheckBox();
            aa = new TextBox();
            f = new TextBox();
            w = new TextBox();
            j = new TextBox();
            i = new TextBox();
            q = new TextBox();
            e = new TextBox();
            pp = new Label();
            h = new Label();
            v = new Label();
            z = new Label();
            s = new GroupBox();
            u = new GroupBox();
            SuspendLayout();
            // 
            // s: character part
            // 
            s.Text = "字符";
            s.Location = new Point(10, 8);
            s.Size = new Size(600, 230);
            s.Controls.AddRange(new Control[] { oo, nn, ff, x, f, pp });
            oo.AutoSize = true;
            oo.Location = new Point(12, 22);
            oo.Text = "单个字符类";
            nn.AutoSize = true;
            nn.Location = new Point(140, 22);
            nn.Text = "多个字符类和自定义字符";
            ff.Location = new Point(12, 50);
            ff.Size = new Size(576, 100);
            x.Location = new Point(12, 50);
            x.Size = new Size(576, 100);
            x.Visible = false;
            gg.Name = "gg";
            gg.AutoSize = true;
            gg.Location = new Point(4, 4);
            gg.Text = "任意字符 (.)";
            hh.Name = "hh";
            hh.AutoSize = true;
            hh.Location = new Point(148, 4);
            hh.Text = "数字 (\\d)";
            kk.Name = "kk";
            kk.AutoSize = true;
            kk.Location = new Point(292, 4);
            kk.Text = "单词字符 (\\w)";
            ii.Name = "ii";
            ii.AutoSize = true;
            ii.Location = new Point(436, 4);
            ii.Text = "空白 (\\s)";
            ll.Name = "ll";
            ll.AutoSize = true;
            ll.Location = new Point(4, 34);
            ll.Text = "非数字 (\\D)";
            jj.Name = "jj";
            jj.AutoSize = true;
            jj.Location = new Point(148, 34);
            jj.Text = "非单词字符 (\\W)";
            mm.Name = "mm";
            mm.AutoSize = true;
            mm.Location = new Point(292, 34);
            mm.Text = "非空白 (\\S)";
            ff.Controls.AddRange(new Control[] { gg, hh, kk, ii, ll, jj, mm });
            ee.Name = "ee";
            ee.AutoSize = true;
            ee.Location = new Point(4, 4);
            ee.Text = "a-z";
            cc.Name = "cc";
            cc.AutoSize = true;
            cc.Location = new Point(114, 4);
            cc.Text = "A-Z";
            y.Name = "y";
            y.AutoSize = true;
            y.Location = new Point(224, 4);
            y.Text = "0-9";
            tt.Name = "tt";
            tt.AutoSize = true;
            tt.Location = new Point(334, 4);
            tt.Text = "汉字";
            v.AutoSize = true;
            v.Location = new Point(4, 40);
            v.Text = "自定义字符";
            aa.Location = new Point(110, 36);
            aa.Size = new Size(300, 23);
            dd.Name = "dd";
            dd.AutoSize = true;
            dd.Location = new Point(4, 70);
            dd.Text = "除这些以外（取反）";
            x.Controls.AddRange(new Control[] { ee, cc, y, tt, v, aa, dd });
            f.Location = new Point(12, 160);
            f.Size = new Size(576, 23);
            f.ReadOnly = true;
            pp.Location = new Point(12, 192);
            pp.Size = new Size(576, 30);
            // 
            // u: repetition part
            // 
            u.Text = "重复";
            u.Location = new Point(10, 246);
            u.Size = new Size(600, 200);
            u.Controls.AddRange(new Control[] { m, n, k, p, w, r, j, t, i, z, q, l, e, h });
            m.AutoSize = true;
            m.Location = new Point(12, 22);
            m.Text = "一次";
            n.AutoSize = true;
            n.Location = new Point(120, 22);
            n.Text = "可选 (?)";
            k.AutoSize = true;
            k.Location = new Point(260, 22);
            k.Text = "一个或多个 (+)";
            p.Size = new Size(76, 24);
            p.Location = new Point(12, 52);
            p.Text = "正好";
            r.Size = new Size(76, 24);
            r.Location = new Point(200, 52);
            r.Text = "至少";
            t.Size = new Size(76, 24);
            t.Location = new Point(12, 84);
            t.Text = "从";
            w.Location = new Point(90, 52);
            w.Size = new Size(60, 23);
            j.Location = new Point(290, 52);
            j.Size = new Size(60, 23);
            i.Location = new Point(90, 84);
            i.Size = new Size(60, 23);
            z.AutoSize = true;
            z.Location = new Point(156, 88);
            z.Text = "到";
            q.Location = new Point(180, 84);
            q.Size = new Size(60, 23);
            l.AutoSize = true;
            l.Location = new Point(12, 118);
            l.Text = "懒惰（尽可能少）";
            e.Location = new Point(12, 144);
            e.Size = new Size(576, 23);
            e.ReadOnly = true;
            h.Location = new Point(12, 172);
            h.Size = new Size(576, 22);
            // 
            // a
            // 
            a.Location = new Point(510, 456);
            a.Size = new Size(100, 30);
            a.Text = "确定";
            // 
            // Rmrg
            // 
            AcceptButton = a;
            ClientSize = new Size(620, 496);
            Controls.AddRange(new Control[] { s, u, a });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "字符部分";
            ResumeLayout(false);
        }
    }
}
