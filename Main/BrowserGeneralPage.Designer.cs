using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class BrowserGeneralPage
    {
        private IContainer components = null;
        private GroupBox autoVisitGroupBox, urlRulesGroupBox, replayGroupBox;
        private Label maxDepthLabel, queueLimitLabel, secondsPerPageLabel, allowedHostsLabel, allowedPathsLabel, deniedPathsLabel, headersLabel, notSavedHostsLabel;
        internal CheckBox autoVisitCheckBox, replayCheckBox;
        internal NumericUpDown maxDepthNumericUpDown, queueLimitNumericUpDown, secondsPerPageNumericUpDown;
        internal TextBox allowedHostsTextBox, allowedPathsTextBox, deniedPathsTextBox, headersTextBox, notSavedHostsTextBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            autoVisitGroupBox = new GroupBox();
            autoVisitCheckBox = new CheckBox();
            maxDepthLabel = new Label();
            maxDepthNumericUpDown = new NumericUpDown();
            queueLimitLabel = new Label();
            queueLimitNumericUpDown = new NumericUpDown();
            secondsPerPageLabel = new Label();
            secondsPerPageNumericUpDown = new NumericUpDown();
            urlRulesGroupBox = new GroupBox();
            allowedHostsLabel = new Label();
            allowedHostsTextBox = new TextBox();
            allowedPathsLabel = new Label();
            allowedPathsTextBox = new TextBox();
            deniedPathsLabel = new Label();
            deniedPathsTextBox = new TextBox();
            replayGroupBox = new GroupBox();
            replayCheckBox = new CheckBox();
            headersLabel = new Label();
            headersTextBox = new TextBox();
            notSavedHostsLabel = new Label();
            notSavedHostsTextBox = new TextBox();
            autoVisitGroupBox.SuspendLayout();
            urlRulesGroupBox.SuspendLayout();
            replayGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // autoVisitGroupBox
            // 
            autoVisitGroupBox.BackColor = Color.White;
            autoVisitGroupBox.Controls.AddRange(new Control[] { autoVisitCheckBox, maxDepthLabel, maxDepthNumericUpDown, queueLimitLabel, queueLimitNumericUpDown, secondsPerPageLabel, secondsPerPageNumericUpDown });
            autoVisitGroupBox.Location = new Point(3, 3);
            autoVisitGroupBox.Size = new Size(700, 80);
            autoVisitGroupBox.Text = "自动访问";
            autoVisitCheckBox.AutoSize = true;
            autoVisitCheckBox.Location = new Point(23, 22);
            autoVisitCheckBox.Text = "启用自动访问";
            maxDepthLabel.AutoSize = true;
            maxDepthLabel.Location = new Point(23, 52);
            maxDepthLabel.Text = "最大深度：";
            maxDepthNumericUpDown.Location = new Point(95, 48);
            maxDepthNumericUpDown.Size = new Size(70, 21);
            maxDepthNumericUpDown.Maximum = 99999;
            queueLimitLabel.AutoSize = true;
            queueLimitLabel.Location = new Point(200, 52);
            queueLimitLabel.Text = "队列上限：";
            queueLimitNumericUpDown.Location = new Point(272, 48);
            queueLimitNumericUpDown.Size = new Size(70, 21);
            queueLimitNumericUpDown.Maximum = 99999;
            secondsPerPageLabel.AutoSize = true;
            secondsPerPageLabel.Location = new Point(377, 52);
            secondsPerPageLabel.Text = "每页秒数：";
            secondsPerPageNumericUpDown.Location = new Point(449, 48);
            secondsPerPageNumericUpDown.Size = new Size(70, 21);
            secondsPerPageNumericUpDown.Maximum = 99999;
            // 
            // urlRulesGroupBox
            // 
            urlRulesGroupBox.BackColor = Color.White;
            urlRulesGroupBox.Controls.AddRange(new Control[] { allowedHostsLabel, allowedHostsTextBox, allowedPathsLabel, allowedPathsTextBox, deniedPathsLabel, deniedPathsTextBox });
            urlRulesGroupBox.Location = new Point(3, 89);
            urlRulesGroupBox.Size = new Size(700, 160);
            urlRulesGroupBox.Text = "网址规则（每行一项，可用通配符 *，留空不限）";
            allowedHostsLabel.AutoSize = true;
            allowedHostsLabel.Location = new Point(23, 22);
            allowedHostsLabel.Text = "允许的域名";
            allowedHostsTextBox.Location = new Point(23, 40);
            allowedHostsTextBox.Multiline = true;
            allowedHostsTextBox.ScrollBars = ScrollBars.Vertical;
            allowedHostsTextBox.Size = new Size(210, 105);
            allowedPathsLabel.AutoSize = true;
            allowedPathsLabel.Location = new Point(245, 22);
            allowedPathsLabel.Text = "允许的路径";
            allowedPathsTextBox.Location = new Point(245, 40);
            allowedPathsTextBox.Multiline = true;
            allowedPathsTextBox.ScrollBars = ScrollBars.Vertical;
            allowedPathsTextBox.Size = new Size(210, 105);
            deniedPathsLabel.AutoSize = true;
            deniedPathsLabel.Location = new Point(467, 22);
            deniedPathsLabel.Text = "禁止的路径";
            deniedPathsTextBox.Location = new Point(467, 40);
            deniedPathsTextBox.Multiline = true;
            deniedPathsTextBox.ScrollBars = ScrollBars.Vertical;
            deniedPathsTextBox.Size = new Size(210, 105);
            // 
            // replayGroupBox
            // 
            replayGroupBox.BackColor = Color.White;
            replayGroupBox.Controls.AddRange(new Control[] { replayCheckBox, headersLabel, headersTextBox, notSavedHostsLabel, notSavedHostsTextBox });
            replayGroupBox.Location = new Point(3, 255);
            replayGroupBox.Size = new Size(700, 170);
            replayGroupBox.Text = "请求重放";
            replayCheckBox.AutoSize = true;
            replayCheckBox.Location = new Point(23, 22);
            replayCheckBox.Text = "重放请求（由程序代发请求）";
            headersLabel.AutoSize = true;
            headersLabel.Location = new Point(23, 48);
            headersLabel.Text = "请求头（每行“名称: 值”）";
            headersTextBox.Location = new Point(23, 66);
            headersTextBox.Multiline = true;
            headersTextBox.ScrollBars = ScrollBars.Vertical;
            headersTextBox.Size = new Size(320, 90);
            notSavedHostsLabel.AutoSize = true;
            notSavedHostsLabel.Location = new Point(357, 48);
            notSavedHostsLabel.Text = "不保存的域名";
            notSavedHostsTextBox.Location = new Point(357, 66);
            notSavedHostsTextBox.Multiline = true;
            notSavedHostsTextBox.ScrollBars = ScrollBars.Vertical;
            notSavedHostsTextBox.Size = new Size(320, 90);
            // 
            // BrowserGeneralPage
            // 
            Controls.Add(autoVisitGroupBox);
            Controls.Add(urlRulesGroupBox);
            Controls.Add(replayGroupBox);
            Margin = new Padding(3, 2, 3, 2);
            Name = "常规设置";
            Size = new Size(723, 580);
            autoVisitGroupBox.ResumeLayout(false);
            autoVisitGroupBox.PerformLayout();
            urlRulesGroupBox.ResumeLayout(false);
            urlRulesGroupBox.PerformLayout();
            replayGroupBox.ResumeLayout(false);
            replayGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}
