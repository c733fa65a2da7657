using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class Uoi
    {
        private System.ComponentModel.IContainer components = null;
        private MenuStrip ms;
        internal ToolStripMenuItem v;
        internal ToolStripMenuItem w;
        internal ToolStripMenuItem x;
        internal ToolStripMenuItem u;
        internal ToolStripMenuItem d1;
        internal ToolStripMenuItem d2;
        internal ToolStripMenuItem d3;
        internal ToolStripMenuItem d4;
        internal ToolStripMenuItem d5;
        internal ToolStripMenuItem d6;
        private FlowLayoutPanel bar;
        internal Button l;
        internal Button m;
        internal Button n;
        internal Button o;
        internal TextBox a;
        internal Button b;
        internal Button p;
        internal Button s;
        internal Button r;
        internal Button b1;
        internal Button b2;
        internal Button b5;
        private StatusStrip ss;
        internal ToolStripStatusLabel b3;
        internal ToolStripStatusLabel b4;
        internal ToolStripStatusLabel c2;
        internal ToolStripStatusLabel c3;
        internal Ptc tc;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static Button Bt(string name, string text, int w = 60) =>
            new Button { Name = name, Text = text, AutoSize = false, Size = new Size(w, 25), Margin = new Padding(2) };

        private void InitializeComponent()
        {
            ms = new MenuStrip();
            v = new ToolStripMenuItem { Name = "v", Text = "菜单" };
            w = new ToolStripMenuItem { Name = "w", Text = "打开数据目录" };
            x = new ToolStripMenuItem { Name = "x", Text = "已记录的响应" };
            u = new ToolStripMenuItem { Name = "u", Text = "显示点击边框" };
            d1 = new ToolStripMenuItem { Name = "d1", Text = "设置" };
            d3 = new ToolStripMenuItem { Name = "d3", Text = "访问队列" };
            d4 = new ToolStripMenuItem { Name = "d4", Text = "未响应的请求" };
            d5 = new ToolStripMenuItem { Name = "d5", Text = "保存快照" };
            d6 = new ToolStripMenuItem { Name = "d6", Text = "重排样式并保存快照" };
            d2 = new ToolStripMenuItem { Name = "d2", Text = "关闭" };
            bar = new FlowLayoutPanel();
            l = Bt("l", "后退");
            m = Bt("m", "前进");
            n = Bt("n", "刷新");
            o = Bt("o", "首页");
            a = new TextBox { Name = "a", Size = new Size(250, 23), Margin = new Padding(2, 4, 2, 2) };
            b = Bt("b", "转到");
            p = Bt("p", "清除Cookie", 90);
            s = Bt("s", "重置UA", 70);
            r = Bt("r", "清除数据", 75);
            b1 = Bt("b1", "记录", 60);
            b2 = Bt("b2", "停止", 50);
            b5 = Bt("b5", "重置", 50);
            ss = new StatusStrip();
            b3 = new ToolStripStatusLabel { Name = "b3" };
            b4 = new ToolStripStatusLabel { Name = "b4" };
            c2 = new ToolStripStatusLabel { Name = "c2", Spring = true, TextAlign = ContentAlignment.MiddleLeft };
            c3 = new ToolStripStatusLabel { Name = "c3" };
            tc = new Ptc();
            ms.SuspendLayout();
            bar.SuspendLayout();
            ss.SuspendLayout();
            SuspendLayout();
            // 
            // ms
            // 
            v.DropDownItems.AddRange(new ToolStripItem[] { d1, x, d3, d4, new ToolStripSeparator(), u, d5, d6, w, new ToolStripSeparator(), d2 });
            ms.Items.Add(v);
            ms.Name = "ms";
            ms.Dock = DockStyle.Top;
            // 
            // bar
            // 
            bar.Controls.AddRange(new Control[] { l, m, n, o, a, b, p, s, r, b1, b2, b5 });
            bar.Dock = DockStyle.Top;
            bar.Height = 31;
            bar.WrapContents = false;
            bar.Name = "bar";
            // 
            // ss
            // 
            ss.Items.AddRange(new ToolStripItem[] { b3, b4, c2, c3 });
            ss.Name = "ss";
            ss.Dock = DockStyle.Bottom;
            // 
            // tc
            // 
            tc.Dock = DockStyle.Fill;
            tc.Name = "tc";
            // 
            // Uoi
            // 
            ClientSize = new Size(1024, 720);
            Controls.Add(tc);
            Controls.Add(ss);
            Controls.Add(bar);
            Controls.Add(ms);
            MainMenuStrip = ms;
            Name = "Uoi";
            Text = "浏览器";
            StartPosition = FormStartPosition.CenterScreen;
            ms.ResumeLayout(false);
            ms.PerformLayout();
            bar.ResumeLayout(false);
            bar.PerformLayout();
            ss.ResumeLayout(false);
            ss.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
