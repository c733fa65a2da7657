using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Main;

namespace Main
{
    [ToolboxItem(false)]
    internal partial class TwoPaneText : UserControl
    {
        private IContainer components;

        internal TextPane _left;

        internal TextPane _right;

        private SplitContainer _split;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _right = new TextPane();
            _left = new TextPane();
            _split = new SplitContainer();
            _split.BeginInit();
            _split.Panel1.SuspendLayout();
            _split.Panel2.SuspendLayout();
            _split.SuspendLayout();
            SuspendLayout();
            _right.AddWidth = 0;
            _right.BorderColor = Color.FromArgb(200, 200, 200);
            _right.Dock = DockStyle.Fill;
            _right.Font = new Font(DefaultFontName.Value, 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _right.GroupNames = null;
            _right.GroupNamesSpaceRow = 1;
            _right.HotColor = Color.FromArgb(170, 185, 205);
            _right.Lines = new string[0];
            _right.Location = new Point(0, 0);
            _right.Margin = new Padding(3, 4, 3, 4);
            _right.Msg = string.Empty;
            _right.MsgForeColor = Color.DodgerBlue;
            _right.Name = "lTrans_2";
            _right.Padding = new Padding(1);
            _right.ReadOnly = false;
            _right.TabIndex = 1;
            _right.Title = "";
            _right.WordWrap = true;
            _left.AddWidth = 0;
            _left.BorderColor = Color.FromArgb(200, 200, 200);
            _left.Dock = DockStyle.Fill;
            _left.Font = new Font(DefaultFontName.Value, 14F, FontStyle.Regular, GraphicsUnit.Point, 134);
            _left.GroupNames = null;
            _left.GroupNamesSpaceRow = 1;
            _left.HotColor = Color.FromArgb(170, 185, 205);
            _left.Lines = new string[0];
            _left.Location = new Point(0, 0);
            _left.Margin = new Padding(3, 4, 3, 4);
            _left.Msg = string.Empty;
            _left.MsgForeColor = Color.DodgerBlue;
            _left.Name = "lTrans_1";
            _left.Padding = new Padding(1);
            _left.ReadOnly = false;
            _left.TabIndex = 0;
            _left.Title = "";
            _left.WordWrap = true;
            _split.Dock = DockStyle.Fill;
            _split.Location = new Point(0, 0);
            _split.Name = "splitter12";
            _split.Panel1.Controls.Add(_left);
            _split.Panel2.Controls.Add(_right);
            base.AutoScaleDimensions = new SizeF(6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(_split);
            base.Name = "UsctlTrans";
            base.Size = new Size(800, 600);
            _split.Panel1.ResumeLayout(false);
            _split.Panel2.ResumeLayout(false);
            _split.EndInit();
            _split.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
