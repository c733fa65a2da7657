using System.Windows.Forms;

namespace Main
{
    partial class Zdg<TM>
    {
        private Panel a;
        private TabControl b;
        private Button c;

        private void InitializeComponent()
        {
            a = new Panel();
            b = new TabControl();
            c = new Button();
            a.SuspendLayout();
            SuspendLayout();
            a.Controls.Add(b);
            a.Controls.Add(c);
            a.Dock = DockStyle.Fill;
            a.Name = "a";
            b.Location = new System.Drawing.Point(10, 10);
            b.Name = "b";
            c.Name = "c";
            c.Size = new System.Drawing.Size(100, 28);
            c.Text = "保存";
            ClientSize = new System.Drawing.Size(760, 540);
            Controls.Add(a);
            Name = "Zdg";
            Text = "预设条件";
            a.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
