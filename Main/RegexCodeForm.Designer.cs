using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class RegexCodeForm
    {
        internal TextBox codeTextBox;

        private void InitializeComponent()
        {
            codeTextBox = new TextBox();
            SuspendLayout();
            codeTextBox.Dock = DockStyle.Fill;
            codeTextBox.Font = new Font(FontFamily.GenericMonospace, 11F);
            codeTextBox.Multiline = true;
            codeTextBox.ReadOnly = true;
            codeTextBox.ScrollBars = ScrollBars.Both;
            codeTextBox.WordWrap = false;
            ClientSize = new Size(560, 200);
            Controls.Add(codeTextBox);
            StartPosition = FormStartPosition.CenterParent;
            Text = "表达式代码";
            ResumeLayout(false);
        }
    }
}
