using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class TextPane
    {
        internal SyncScrollTextBox textBox;
        internal SplitContainer splitContainer;
        internal Label titleLabel;
        private Label msgLabel;

        private void InitializeComponent()
        {
            splitContainer = new SplitContainer();
            titleLabel = new Label();
            msgLabel = new Label();
            textBox = new SyncScrollTextBox();
            splitContainer.BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer
            // 
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.FixedPanel = FixedPanel.Panel1;
            splitContainer.IsSplitterFixed = true;
            splitContainer.Orientation = Orientation.Horizontal;
            splitContainer.Panel1.Controls.Add(msgLabel);
            splitContainer.Panel1.Controls.Add(titleLabel);
            splitContainer.Panel2.Controls.Add(textBox);
            splitContainer.Size = new Size(300, 300);
            splitContainer.SplitterDistance = 26;
            splitContainer.SplitterWidth = 1;
            // 
            // titleLabel
            // 
            titleLabel.Dock = DockStyle.Left;
            titleLabel.AutoSize = true;
            titleLabel.Padding = new Padding(4, 6, 0, 0);
            // 
            // msgLabel
            // 
            msgLabel.Dock = DockStyle.Right;
            msgLabel.AutoSize = true;
            msgLabel.Padding = new Padding(0, 6, 4, 0);
            msgLabel.ForeColor = Color.DodgerBlue;
            // 
            // textBox
            // 
            textBox.BorderStyle = BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            // 
            // TextPane
            // 
            Controls.Add(splitContainer);
            Padding = new Padding(1);
            Size = new Size(300, 300);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.EndInit();
            splitContainer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
