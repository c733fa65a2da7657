using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class Rcd
    {
        internal TextBox a;

        private void InitializeComponent()
        {
            a = new TextBox();
            SuspendLayout();
            a.Dock = DockStyle.Fill;
            a.Font = new Font(FontFamily.GenericMonospace, 11F);
            a.Multiline = true;
            a.ReadOnly = true;
            a.ScrollBars = ScrollBars.Both;
            a.WordWrap = false;
            ClientSize = new Size(560, 200);
            Controls.Add(a);
            StartPosition = FormStartPosition.CenterParent;
            Text = "表达式代码";
            ResumeLayout(false);
        }
    }
}
