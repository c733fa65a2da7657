using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class BrowserForm
    {
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip;
        internal ToolStripMenuItem mainMenuItem;
        internal ToolStripMenuItem dataFolderMenuItem;
        internal ToolStripMenuItem recordedResponsesMenuItem;
        internal ToolStripMenuItem clickBorderMenuItem;
        internal ToolStripMenuItem settingsMenuItem;
        internal ToolStripMenuItem closeMenuItem;
        internal ToolStripMenuItem visitQueueMenuItem;
        internal ToolStripMenuItem unansweredRequestsMenuItem;
        internal ToolStripMenuItem snapshotMenuItem;
        internal ToolStripMenuItem restyleSnapshotMenuItem;
        private FlowLayoutPanel bar;
        internal Button backButton;
        internal Button forwardButton;
        internal Button refreshButton;
        internal Button homeButton;
        internal TextBox addressTextBox;
        internal Button goButton;
        internal Button clearCookieButton;
        internal Button resetUserAgentButton;
        internal Button clearDataButton;
        internal Button recordButton;
        internal Button stopButton;
        internal Button resetButton;
        private StatusStrip statusStrip;
        internal ToolStripStatusLabel recordCountLabel;
        internal ToolStripStatusLabel recordStatusLabel;
        internal ToolStripStatusLabel messageLabel;
        internal ToolStripStatusLabel autoVisitLabel;
        internal BrowserTabControl tabs;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static Button MakeButton(string name, string text, int w = 60) =>
            new Button { Name = name, Text = text, AutoSize = false, Size = new Size(w, 25), Margin = new Padding(2) };

        private void InitializeComponent()
        {
            menuStrip = new MenuStrip();
            mainMenuItem = new ToolStripMenuItem { Name = "v", Text = "菜单" };
            dataFolderMenuItem = new ToolStripMenuItem { Name = "w", Text = "打开数据目录" };
            recordedResponsesMenuItem = new ToolStripMenuItem { Name = "x", Text = "已记录的响应" };
            clickBorderMenuItem = new ToolStripMenuItem { Name = "u", Text = "显示点击边框" };
            settingsMenuItem = new ToolStripMenuItem { Name = "d1", Text = "设置" };
            visitQueueMenuItem = new ToolStripMenuItem { Name = "d3", Text = "访问队列" };
            unansweredRequestsMenuItem = new ToolStripMenuItem { Name = "d4", Text = "未响应的请求" };
            snapshotMenuItem = new ToolStripMenuItem { Name = "d5", Text = "保存快照" };
            restyleSnapshotMenuItem = new ToolStripMenuItem { Name = "d6", Text = "重排样式并保存快照" };
            closeMenuItem = new ToolStripMenuItem { Name = "d2", Text = "关闭" };
            bar = new FlowLayoutPanel();
            backButton = MakeButton("l", "后退");
            forwardButton = MakeButton("m", "前进");
            refreshButton = MakeButton("n", "刷新");
            homeButton = MakeButton("o", "首页");
            addressTextBox = new TextBox { Name = "a", Size = new Size(250, 23), Margin = new Padding(2, 4, 2, 2) };
            goButton = MakeButton("b", "转到");
            clearCookieButton = MakeButton("p", "清除Cookie", 90);
            resetUserAgentButton = MakeButton("s", "重置UA", 70);
            clearDataButton = MakeButton("r", "清除数据", 75);
            recordButton = MakeButton("b1", "记录", 60);
            stopButton = MakeButton("b2", "停止", 50);
            resetButton = MakeButton("b5", "重置", 50);
            statusStrip = new StatusStrip();
            recordCountLabel = new ToolStripStatusLabel { Name = "b3" };
            recordStatusLabel = new ToolStripStatusLabel { Name = "b4" };
            messageLabel = new ToolStripStatusLabel { Name = "c2", Spring = true, TextAlign = ContentAlignment.MiddleLeft };
            autoVisitLabel = new ToolStripStatusLabel { Name = "c3" };
            tabs = new BrowserTabControl();
            menuStrip.SuspendLayout();
            bar.SuspendLayout();
            statusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip
            // 
            mainMenuItem.DropDownItems.AddRange(new ToolStripItem[] { settingsMenuItem, recordedResponsesMenuItem, visitQueueMenuItem, unansweredRequestsMenuItem, new ToolStripSeparator(), clickBorderMenuItem, snapshotMenuItem, restyleSnapshotMenuItem, dataFolderMenuItem, new ToolStripSeparator(), closeMenuItem });
            menuStrip.Items.Add(mainMenuItem);
            menuStrip.Name = "ms";
            menuStrip.Dock = DockStyle.Top;
            // 
            // bar
            // 
            bar.Controls.AddRange(new Control[] { backButton, forwardButton, refreshButton, homeButton, addressTextBox, goButton, clearCookieButton, resetUserAgentButton, clearDataButton, recordButton, stopButton, resetButton });
            bar.Dock = DockStyle.Top;
            bar.Height = 31;
            bar.WrapContents = false;
            bar.Name = "bar";
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new ToolStripItem[] { recordCountLabel, recordStatusLabel, messageLabel, autoVisitLabel });
            statusStrip.Name = "ss";
            statusStrip.Dock = DockStyle.Bottom;
            // 
            // tabs
            // 
            tabs.Dock = DockStyle.Fill;
            tabs.Name = "tc";
            // 
            // BrowserForm
            // 
            ClientSize = new Size(1024, 720);
            Controls.Add(tabs);
            Controls.Add(statusStrip);
            Controls.Add(bar);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            Name = "Uoi";
            Text = "浏览器";
            StartPosition = FormStartPosition.CenterScreen;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            bar.ResumeLayout(false);
            bar.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
