using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Main;

namespace Main
{
    [ToolboxItem(false)]
    internal partial class Drts : UserControl
    {
        private IContainer cts;

        internal Lrt _a;

        internal Lrt _b;

        private SplitContainer _c;
        protected override void Dispose(bool disposing)
        {
            if (disposing && cts != null)
            {
                cts.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _b = new Lrt();
            _a = new Lrt();
            _c = new SplitContainer();
            _c.BeginInit();
            _c.Panel1.SuspendLayout();
            _c.Panel2.SuspendLayout();
            _c.SuspendLayout();
            SuspendLayout();
            _b.AddWidth = 0;
            _b.BorderColor = Color.FromArgb(200, 200, 200);
            _b.Dock = DockStyle.Fill;
            _b.Font = new Font(Zavn.W1, 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _b.GroupNames = null;
            _b.GroupNamesSpaceRow = 1;
            _b.HotColor = Color.FromArgb(170, 185, 205);
            _b.Lines = new string[0];
            _b.Location = new Point(0, 0);
            _b.Margin = new Padding(3, 4, 3, 4);
            _b.Msg = string.Empty;
            _b.MsgForeColor = Color.DodgerBlue;
            _b.Name = "lTrans_2";
            _b.Padding = new Padding(1);
            _b.ReadOnly = false;
            _b.TabIndex = 1;
            _b.Title = "";
            _b.WordWrap = true;
            _a.AddWidth = 0;
            _a.BorderColor = Color.FromArgb(200, 200, 200);
            _a.Dock = DockStyle.Fill;
            _a.Font = new Font(Zavn.W1, 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _a.GroupNames = null;
            _a.GroupNamesSpaceRow = 1;
            _a.HotColor = Color.FromArgb(170, 185, 205);
            _a.Lines = new string[0];
            _a.Location = new Point(0, 0);
            _a.Margin = new Padding(3, 4, 3, 4);
            _a.Msg = string.Empty;
            _a.MsgForeColor = Color.DodgerBlue;
            _a.Name = "lTrans_1";
            _a.Padding = new Padding(1);
            _a.ReadOnly = false;
            _a.TabIndex = 0;
            _a.Title = "";
            _a.WordWrap = true;
            _c.Dock = DockStyle.Fill;
            _c.Location = new Point(0, 0);
            _c.Name = "splitter12";
            _c.Panel1.Controls.Add(_a);
            _c.Panel2.Controls.Add(_b);
            base.AutoScaleDimensions = new SizeF(6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(_c);
            base.Name = "UsctlTrans";
            base.Size = new Size(800, 600);
            _c.Panel1.ResumeLayout(false);
            _c.Panel2.ResumeLayout(false);
            _c.EndInit();
            _c.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
