using System.ComponentModel;
using System.Windows.Forms;

namespace Main
{
    partial class JbskUC
    {
        private IContainer components = null;
        private Label a;
        internal TextBox b;
        internal Button c;
        private Label d;
        internal ComboBox e;
        internal Button f;
        internal TextBox g;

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
            a = new Label();
            b = new TextBox();
            c = new Button();
            d = new Label();
            e = new ComboBox();
            f = new Button();
            g = new TextBox();
            SuspendLayout();
            // 
            // a
            // 
            a.AutoSize = true;
            a.Location = new System.Drawing.Point(20, 23);
            a.Name = "a";
            a.Text = "文件夹";
            // 
            // b
            // 
            b.Location = new System.Drawing.Point(90, 20);
            b.Name = "b";
            b.Size = new System.Drawing.Size(480, 21);
            b.TabIndex = 0;
            // 
            // c
            // 
            c.Location = new System.Drawing.Point(580, 18);
            c.Name = "c";
            c.Size = new System.Drawing.Size(80, 25);
            c.TabIndex = 1;
            c.Text = "浏览...";
            // 
            // d
            // 
            d.AutoSize = true;
            d.Location = new System.Drawing.Point(20, 58);
            d.Name = "d";
            d.Text = "编码";
            // 
            // e
            // 
            e.DropDownStyle = ComboBoxStyle.DropDownList;
            e.Location = new System.Drawing.Point(90, 55);
            e.Name = "e";
            e.Size = new System.Drawing.Size(200, 21);
            e.TabIndex = 2;
            // 
            // f
            // 
            f.Location = new System.Drawing.Point(300, 53);
            f.Name = "f";
            f.Size = new System.Drawing.Size(100, 25);
            f.TabIndex = 3;
            f.Text = "开始";
            // 
            // g
            // 
            g.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            g.Location = new System.Drawing.Point(20, 90);
            g.Multiline = true;
            g.Name = "g";
            g.ReadOnly = true;
            g.ScrollBars = ScrollBars.Both;
            g.Size = new System.Drawing.Size(680, 470);
            g.TabIndex = 4;
            g.WordWrap = false;
            // 
            // JbskUC
            // 
            Controls.Add(a);
            Controls.Add(b);
            Controls.Add(c);
            Controls.Add(d);
            Controls.Add(e);
            Controls.Add(f);
            Controls.Add(g);
            Name = "JbskUC";
            Size = new System.Drawing.Size(723, 580);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
