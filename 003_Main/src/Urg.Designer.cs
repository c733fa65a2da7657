using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class Urg
    {
        internal TextBox a, b;
        internal Button d;
        private Label c, e;

        private void InitializeComponent()
        {
            a = new TextBox();
            b = new TextBox();
            d = new Button();
            c = new Label();
            e = new Label();
            SuspendLayout();
            c.AutoSize = true;
            c.Location = new Point(10, 14);
            c.Text = "表达式";
            a.Location = new Point(100, 10);
            a.Size = new Size(380, 23);
            e.AutoSize = true;
            e.Location = new Point(10, 48);
            e.Text = "说明";
            b.Location = new Point(100, 44);
            b.Size = new Size(380, 23);
            d.Location = new Point(380, 80);
            d.Size = new Size(100, 30);
            d.Text = "确定";
            AcceptButton = d;
            ClientSize = new Size(494, 122);
            Controls.AddRange(new Control[] { c, a, e, b, d });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "自定义表达式";
            ResumeLayout(false);
        }
    }
}
