using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class Lrt
    {
        internal Ltb b;
        internal SplitContainer g;
        internal Label h;
        private Label k;

        private void InitializeComponent()
        {
            g = new SplitContainer();
            h = new Label();
            k = new Label();
            b = new Ltb();
            g.BeginInit();
            g.Panel1.SuspendLayout();
            g.Panel2.SuspendLayout();
            g.SuspendLayout();
            SuspendLayout();
            // 
            // g
            // 
            g.Dock = DockStyle.Fill;
            g.FixedPanel = FixedPanel.Panel1;
            g.IsSplitterFixed = true;
            g.Orientation = Orientation.Horizontal;
            g.Panel1.Controls.Add(k);
            g.Panel1.Controls.Add(h);
            g.Panel2.Controls.Add(b);
            g.Size = new Size(300, 300);
            g.SplitterDistance = 26;
            g.SplitterWidth = 1;
            // 
            // h
            // 
            h.Dock = DockStyle.Left;
            h.AutoSize = true;
            h.Padding = new Padding(4, 6, 0, 0);
            // 
            // k
            // 
            k.Dock = DockStyle.Right;
            k.AutoSize = true;
            k.Padding = new Padding(0, 6, 4, 0);
            k.ForeColor = Color.DodgerBlue;
            // 
            // b
            // 
            b.BorderStyle = BorderStyle.None;
            b.Dock = DockStyle.Fill;
            // 
            // Lrt
            // 
            Controls.Add(g);
            Padding = new Padding(1);
            Size = new Size(300, 300);
            g.Panel1.ResumeLayout(false);
            g.Panel1.PerformLayout();
            g.Panel2.ResumeLayout(false);
            g.EndInit();
            g.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
