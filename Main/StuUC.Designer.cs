using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class StuUC
    {
        internal GroupBox groupBox;
        internal HistoryTextBox startUrlBox;
        internal TextBox domainBox, a6, a7, cookieBox, userAgentBox, outputFolderBox, b9, c1, c2, c3, c4, c5;
        internal ComboBox userAgentCombo, encodingCombo;
        internal CheckBox saveScriptsCheck, saveStylesCheck, saveImagesCheck, saveBackgroundsCheck, saveFontsCheck, saveFlashCheck, saveFilesCheck;
        internal Button pageEditorButton, browseFolderButton, cancelButton, startButton, urlListButton;
        internal Label resultLabel, stepLabel, timerLabel;
        internal ProgressBar progressBar, activityBar;

        private void InitializeComponent()
        {
            SuspendLayout();
            groupBox = new GroupBox { Location = new Point(8, 4), Size = new Size(990, 310), Name = "g" };
            Controls.Add(groupBox);

            Label L(string text, int x, int y) => Add(new Label { Text = text, AutoSize = true }, x, y + 4, 0, 0);
            T Add<T>(T c, int x, int y, int w, int h) where T : Control
            {
                c.Location = new Point(x, y);
                if (w > 0)
                {
                    c.Size = new Size(w, h);
                }
                groupBox.Controls.Add(c);
                return c;
            }
            TextBox Tb(string name, int x, int y, int w) => Add(new TextBox { Name = name }, x, y, w, 23);
            ComboBox Cb(string name, int x, int y, int w) => Add(new ComboBox { Name = name }, x, y, w, 23);
            CheckBox Ck(string name, string text, int x, int y) => Add(new CheckBox { Name = name, Text = text, AutoSize = true, Checked = true }, x, y, 0, 0);

            L("起始网址", 12, 22);
            startUrlBox = Add(new HistoryTextBox { Name = "a2", Multiline = false }, 120, 22, 620, 24);
            urlListButton = Add(new Button { Name = "d5" }, 760, 21, 210, 26);
            L("域名", 12, 57);
            domainBox = Tb("a3", 120, 57, 850);
            L("Cookie", 12, 92);
            cookieBox = Tb("b2", 120, 92, 850);
            L("用户代理", 12, 127);
            userAgentCombo = Cb("b3", 120, 127, 150);
            userAgentBox = Tb("b4", 280, 127, 570);
            pageEditorButton = Add(new Button { Name = "c7", Text = "获取" }, 860, 126, 110, 26);
            L("文件编码", 12, 162);
            encodingCombo = Cb("b5", 120, 162, 160);
            L("限制", 12, 197);
            a6 = Tb("a6", 120, 197, 80);
            a7 = Tb("a7", 225, 197, 80);
            b9 = Tb("b9", 330, 197, 80);
            c1 = Tb("c1", 435, 197, 80);
            c2 = Tb("c2", 540, 197, 80);
            c3 = Tb("c3", 645, 197, 80);
            c4 = Tb("c4", 750, 197, 80);
            c5 = Tb("c5", 855, 197, 80);
            L("同时保存", 12, 234);
            saveScriptsCheck = Ck("f2", "脚本", 120, 232);
            saveStylesCheck = Ck("f3", "样式表", 230, 232);
            saveImagesCheck = Ck("f4", "图片", 360, 232);
            saveBackgroundsCheck = Ck("f5", "背景图", 470, 232);
            saveFontsCheck = Ck("f6", "字体", 600, 232);
            saveFlashCheck = Ck("f7", "Flash", 700, 232);
            saveFilesCheck = Ck("f8", "文件", 800, 232);
            L("输出目录", 12, 270);
            outputFolderBox = Tb("b7", 120, 270, 740);
            browseFolderButton = Add(new Button { Name = "c8", Text = "..." }, 870, 269, 100, 26);

            startButton = new Button { Name = "d1", Text = "开始", Location = new Point(16, 324), Size = new Size(120, 32) };
            cancelButton = new Button { Name = "c9", Text = "取消", Location = new Point(146, 324), Size = new Size(120, 32) };
            timerLabel = new Label { Name = "d8", Location = new Point(280, 332), Size = new Size(100, 20) };
            stepLabel = new Label { Name = "d7t", Location = new Point(390, 332), Size = new Size(600, 20) };
            progressBar = new ProgressBar { Name = "d6", Location = new Point(16, 366), Size = new Size(980, 18) };
            activityBar = new ProgressBar { Name = "d7", Location = new Point(16, 390), Size = new Size(980, 18) };
            resultLabel = new Label { Name = "d4", Location = new Point(16, 416), Size = new Size(980, 90) };
            Controls.AddRange(new Control[] { startButton, cancelButton, timerLabel, stepLabel, progressBar, activityBar, resultLabel });
            Name = "StuUC";
            Size = new Size(1008, 632);
            // Never narrower than its layout: in compact style the panel b scrolls sideways to it.
            MinimumSize = new Size(1008, 0);
            ResumeLayout(false);
        }
    }
}
