using System.ComponentModel;
using System.Windows.Forms;

namespace Main
{
    partial class BrowserSpacesPage
    {
        private IContainer components = null;
        private GroupBox A;
        private Label B;
        private CheckBox C;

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
            A = new GroupBox();
            C = new CheckBox();
            B = new Label();
            A.SuspendLayout();
            SuspendLayout();
            // 
            // A
            // 
            A.BackColor = System.Drawing.Color.White;
            A.Controls.Add(C);
            A.Controls.Add(B);
            A.Location = new System.Drawing.Point(3, 3);
            A.Name = "A";
            A.Padding = new Padding(20);
            A.Size = new System.Drawing.Size(717, 87);
            A.TabIndex = 3;
            A.TabStop = false;
            A.Text = "消除空格属性";
            // 
            // C
            // 
            C.AutoSize = true;
            C.Location = new System.Drawing.Point(97, 33);
            C.Name = "C";
            C.Size = new System.Drawing.Size(108, 16);
            C.TabIndex = 6;
            C.Text = "消除所有空格";
            C.UseVisualStyleBackColor = true;
            // 
            // B
            // 
            B.AutoSize = true;
            B.Location = new System.Drawing.Point(23, 34);
            B.Name = "B";
            B.Size = new System.Drawing.Size(65, 12);
            B.TabIndex = 0;
            B.Text = "消除空格：";
            // 
            // BrowserSpacesPage
            // 
            Controls.Add(A);
            Margin = new Padding(3, 2, 3, 2);
            Name = "Coox";
            Size = new System.Drawing.Size(723, 580);
            A.ResumeLayout(false);
            A.PerformLayout();
            ResumeLayout(false);
        }
    }
}
