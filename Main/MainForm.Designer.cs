using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components;
        internal MenuStrip mainMenu;
        internal Panel contentPanel;
        internal Panel topPanel;
        internal StatusStrip statusStrip;
        internal ToolStripStatusLabel memoryLabel;
        internal ToolStripStatusLabel sizeLabel;
        internal ToolStripStatusLabel speedLabel;
        internal NotifyIcon trayIcon;
        internal ToolStripMenuItem modulesMenuItem;
        internal ToolStripMenuItem helpMenuItem;
        internal ToolStripMenuItem versionMenuItem;
        internal ToolStripMenuItem minimizeToTrayMenuItem;
        internal ToolStripMenuItem dataFolderMenuItem;
        internal ToolStripMenuItem reminderMenuItem;
        internal ToolStripMenuItem compactStyleMenuItem;
        internal ToolStripMenuItem fullStyleMenuItem;
        internal ToolStripMenuItem m;
        internal ToolStripMenuItem n;
        internal ToolStripMenuItem ss;
        internal ToolStripMenuItem sc;
        internal ToolStripMenuItem rr;
        internal ToolStripMenuItem restoreMenuItem;
        internal ToolStripMenuItem exitMenuItem;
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
            mainMenu = new MenuStrip();
            contentPanel = new Panel();
            topPanel = new Panel();
            statusStrip = new StatusStrip();
            memoryLabel = new ToolStripStatusLabel();
            sizeLabel = new ToolStripStatusLabel();
            speedLabel = new ToolStripStatusLabel();
            trayIcon = new NotifyIcon(components);
            modulesMenuItem = new ToolStripMenuItem("模块") { Name = "mo" };
            helpMenuItem = new ToolStripMenuItem("帮助文档") { Name = "e" };
            versionMenuItem = new ToolStripMenuItem("版本号") { Name = "i" };
            minimizeToTrayMenuItem = new ToolStripMenuItem("最小托盘") { Name = "kk" };
            dataFolderMenuItem = new ToolStripMenuItem("数据目录") { Name = "ll" };
            reminderMenuItem = new ToolStripMenuItem("提醒") { Name = "qq" };
            compactStyleMenuItem = new ToolStripMenuItem("简洁风格") { Name = "_px1" };
            fullStyleMenuItem = new ToolStripMenuItem("完整风格") { Name = "_px2" };
            m = new ToolStripMenuItem { Name = "m", Visible = false };
            n = new ToolStripMenuItem { Name = "n", Visible = false };
            ss = new ToolStripMenuItem { Name = "ss", Visible = false };
            sc = new ToolStripMenuItem { Name = "sc", Visible = false };
            rr = new ToolStripMenuItem { Name = "rr", Visible = false };
            restoreMenuItem = new ToolStripMenuItem("恢复") { Name = "s" };
            exitMenuItem = new ToolStripMenuItem("退出") { Name = "t" };
            wset = new ToolStripMenuItem("设置") { Name = "wset" };
            wreg = new ToolStripMenuItem("注册") { Name = "wreg" };
            wweb = new ToolStripMenuItem("浏览器") { Name = "wweb" };
            SuspendLayout();
            view.DropDownItems.AddRange(new ToolStripItem[] { compactStyleMenuItem, fullStyleMenuItem, minimizeToTrayMenuItem, wset, wweb });
            help.DropDownItems.AddRange(new ToolStripItem[] { helpMenuItem, versionMenuItem, dataFolderMenuItem, reminderMenuItem, wreg });
            mainMenu.Items.AddRange(new ToolStripItem[] { modulesMenuItem, view, help, m, n, ss, sc, rr });
            mainMenu.Dock = DockStyle.Fill;
            mainMenu.BackColor = Color.White;
            mainMenu.Name = "a";
            topPanel.Controls.Add(mainMenu);
            topPanel.Dock = DockStyle.Top;
            topPanel.Height = 36;
            topPanel.BackColor = Color.White;
            topPanel.Name = "mm";
            contentPanel.Dock = DockStyle.Fill;
            contentPanel.BackColor = Color.White;
            contentPanel.Name = "b";
            memoryLabel.Name = "my";
            sizeLabel.Name = "v";
            speedLabel.Name = "oo";
            statusStrip.Items.AddRange(new ToolStripItem[] { memoryLabel, sizeLabel, speedLabel });
            statusStrip.Dock = DockStyle.Bottom;
            statusStrip.SizingGrip = false;
            statusStrip.Name = "Dn";
            tray.Items.AddRange(new ToolStripItem[] { restoreMenuItem, exitMenuItem });
            trayIcon.ContextMenuStrip = tray;
            trayIcon.Icon = SystemIcons.Application;
            Controls.Add(contentPanel);
            Controls.Add(statusStrip);
            Controls.Add(topPanel);
            MainMenuStrip = mainMenu;
            Padding = new Padding(8, TitleHeight, 8, 8);
            Name = "Tnlh";
            Size = new Size(1024, 728);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
