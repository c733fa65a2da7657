using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class Tnlh
    {
        private System.ComponentModel.IContainer components;
        internal MenuStrip a;
        internal Panel b;
        internal Panel mm;
        internal StatusStrip Dn;
        internal ToolStripStatusLabel my;
        internal ToolStripStatusLabel v;
        internal ToolStripStatusLabel oo;
        internal NotifyIcon q;
        internal ToolStripMenuItem mo;
        internal ToolStripMenuItem e;
        internal ToolStripMenuItem i;
        internal ToolStripMenuItem kk;
        internal ToolStripMenuItem ll;
        internal ToolStripMenuItem qq;
        internal ToolStripMenuItem _px1;
        internal ToolStripMenuItem _px2;
        internal ToolStripMenuItem m;
        internal ToolStripMenuItem n;
        internal ToolStripMenuItem ss;
        internal ToolStripMenuItem sc;
        internal ToolStripMenuItem rr;
        internal ToolStripMenuItem s;
        internal ToolStripMenuItem t;
        internal ToolStripMenuItem wset;
        internal ToolStripMenuItem wreg;
        internal ToolStripMenuItem wweb;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var view = new ToolStripMenuItem("视图");
            var help = new ToolStripMenuItem("帮助");
            var tray = new ContextMenuStrip(components);
            a = new MenuStrip();
            b = new Panel();
            mm = new Panel();
            Dn = new StatusStrip();
            my = new ToolStripStatusLabel();
            v = new ToolStripStatusLabel();
            oo = new ToolStripStatusLabel();
            q = new NotifyIcon(components);
            mo = new ToolStripMenuItem("模块") { Name = "mo" };
            e = new ToolStripMenuItem("帮助文档") { Name = "e" };
            i = new ToolStripMenuItem("版本号") { Name = "i" };
            kk = new ToolStripMenuItem("最小托盘") { Name = "kk" };
            ll = new ToolStripMenuItem("数据目录") { Name = "ll" };
            qq = new ToolStripMenuItem("提醒") { Name = "qq" };
            _px1 = new ToolStripMenuItem("简洁风格") { Name = "_px1" };
            _px2 = new ToolStripMenuItem("完整风格") { Name = "_px2" };
            m = new ToolStripMenuItem { Name = "m", Visible = false };
            n = new ToolStripMenuItem { Name = "n", Visible = false };
            ss = new ToolStripMenuItem { Name = "ss", Visible = false };
            sc = new ToolStripMenuItem { Name = "sc", Visible = false };
            rr = new ToolStripMenuItem { Name = "rr", Visible = false };
            s = new ToolStripMenuItem("恢复") { Name = "s" };
            t = new ToolStripMenuItem("退出") { Name = "t" };
            wset = new ToolStripMenuItem("设置") { Name = "wset" };
            wreg = new ToolStripMenuItem("注册") { Name = "wreg" };
            wweb = new ToolStripMenuItem("浏览器") { Name = "wweb" };
            SuspendLayout();
            view.DropDownItems.AddRange(new ToolStripItem[] { _px1, _px2, kk, wset, wweb });
            help.DropDownItems.AddRange(new ToolStripItem[] { e, i, ll, qq, wreg });
            a.Items.AddRange(new ToolStripItem[] { mo, view, help, m, n, ss, sc, rr });
            a.Dock = DockStyle.Fill;
            a.BackColor = Color.White;
            a.Name = "a";
            mm.Controls.Add(a);
            mm.Dock = DockStyle.Top;
            mm.Height = 36;
            mm.BackColor = Color.White;
            mm.Name = "mm";
            b.Dock = DockStyle.Fill;
            b.BackColor = Color.White;
            b.Name = "b";
            my.Name = "my";
            v.Name = "v";
            oo.Name = "oo";
            Dn.Items.AddRange(new ToolStripItem[] { my, v, oo });
            Dn.Dock = DockStyle.Bottom;
            Dn.SizingGrip = false;
            Dn.Name = "Dn";
            tray.Items.AddRange(new ToolStripItem[] { s, t });
            q.ContextMenuStrip = tray;
            q.Icon = SystemIcons.Application;
            Controls.Add(b);
            Controls.Add(Dn);
            Controls.Add(mm);
            MainMenuStrip = a;
            Padding = new Padding(8, Th, 8, 8);
            Name = "Tnlh";
            Size = new Size(1024, 728);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
