using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class Cgsz
    {
        private IContainer components = null;
        private GroupBox A, J, Q;
        private Label D, F, H, K, M, O, S, U;
        internal CheckBox C, R;
        internal NumericUpDown E, G, I;
        internal TextBox L, N, P, T, V;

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
            D = new Label();
            E = new NumericUpDown();
            F = new Label();
            G = new NumericUpDown();
            H = new Label();
            I = new NumericUpDown();
            J = new GroupBox();
            K = new Label();
            L = new TextBox();
            M = new Label();
            N = new TextBox();
            O = new Label();
            P = new TextBox();
            Q = new GroupBox();
            R = new CheckBox();
            S = new Label();
            T = new TextBox();
            U = new Label();
            V = new TextBox();
            A.SuspendLayout();
            J.SuspendLayout();
            Q.SuspendLayout();
            SuspendLayout();
            // 
            // A
            // 
            A.BackColor = Color.White;
            A.Controls.AddRange(new Control[] { C, D, E, F, G, H, I });
            A.Location = new Point(3, 3);
            A.Size = new Size(700, 80);
            A.Text = "自动访问";
            C.AutoSize = true;
            C.Location = new Point(23, 22);
            C.Text = "启用自动访问";
            D.AutoSize = true;
            D.Location = new Point(23, 52);
            D.Text = "最大深度：";
            E.Location = new Point(95, 48);
            E.Size = new Size(70, 21);
            E.Maximum = 99999;
            F.AutoSize = true;
            F.Location = new Point(200, 52);
            F.Text = "队列上限：";
            G.Location = new Point(272, 48);
            G.Size = new Size(70, 21);
            G.Maximum = 99999;
            H.AutoSize = true;
            H.Location = new Point(377, 52);
            H.Text = "每页秒数：";
            I.Location = new Point(449, 48);
            I.Size = new Size(70, 21);
            I.Maximum = 99999;
            // 
            // J
            // 
            J.BackColor = Color.White;
            J.Controls.AddRange(new Control[] { K, L, M, N, O, P });
            J.Location = new Point(3, 89);
            J.Size = new Size(700, 160);
            J.Text = "网址规则（每行一项，可用通配符 *，留空不限）";
            K.AutoSize = true;
            K.Location = new Point(23, 22);
            K.Text = "允许的域名";
            L.Location = new Point(23, 40);
            L.Multiline = true;
            L.ScrollBars = ScrollBars.Vertical;
            L.Size = new Size(210, 105);
            M.AutoSize = true;
            M.Location = new Point(245, 22);
            M.Text = "允许的路径";
            N.Location = new Point(245, 40);
            N.Multiline = true;
            N.ScrollBars = ScrollBars.Vertical;
            N.Size = new Size(210, 105);
            O.AutoSize = true;
            O.Location = new Point(467, 22);
            O.Text = "禁止的路径";
            P.Location = new Point(467, 40);
            P.Multiline = true;
            P.ScrollBars = ScrollBars.Vertical;
            P.Size = new Size(210, 105);
            // 
            // Q
            // 
            Q.BackColor = Color.White;
            Q.Controls.AddRange(new Control[] { R, S, T, U, V });
            Q.Location = new Point(3, 255);
            Q.Size = new Size(700, 170);
            Q.Text = "请求重放";
            R.AutoSize = true;
            R.Location = new Point(23, 22);
            R.Text = "重放请求（由程序代发请求）";
            S.AutoSize = true;
            S.Location = new Point(23, 48);
            S.Text = "请求头（每行“名称: 值”）";
            T.Location = new Point(23, 66);
            T.Multiline = true;
            T.ScrollBars = ScrollBars.Vertical;
            T.Size = new Size(320, 90);
            U.AutoSize = true;
            U.Location = new Point(357, 48);
            U.Text = "不保存的域名";
            V.Location = new Point(357, 66);
            V.Multiline = true;
            V.ScrollBars = ScrollBars.Vertical;
            V.Size = new Size(320, 90);
            // 
            // Cgsz
            // 
            Controls.Add(A);
            Controls.Add(J);
            Controls.Add(Q);
            Margin = new Padding(3, 2, 3, 2);
            Name = "常规设置";
            Size = new Size(723, 580);
            A.ResumeLayout(false);
            A.PerformLayout();
            J.ResumeLayout(false);
            J.PerformLayout();
            Q.ResumeLayout(false);
            Q.PerformLayout();
            ResumeLayout(false);
        }
    }
}
