using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class Grx
    {
        internal TextBox a;
        internal SplitContainer a2;
        internal DataGridView b;
        internal CheckBox d, o, n;
        internal ComboBox m;
        internal Button p, c, e, k, f, g, h, i, j;
        internal Lrt q, w, r;
        private Panel t;
        private Label l;
        private FlowLayoutPanel u;
        private TableLayoutPanel v;

        private void InitializeComponent()
        {
            t = new Panel();
            l = new Label();
            a = new TextBox();
            d = new CheckBox();
            o = new CheckBox();
            n = new CheckBox();
            m = new ComboBox();
            p = new Button();
            a2 = new SplitContainer();
            u = new FlowLayoutPanel();
            c = new Button();
            e = new Button();
            k = new Button();
            f = new Button();
            g = new Button();
            h = new Button();
            i = new Button();
            j = new Button();
            b = new DataGridView();
            v = new TableLayoutPanel();
            q = new Lrt();
            w = new Lrt();
            r = new Lrt();
            a2.BeginInit();
            a2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)b).BeginInit();
            SuspendLayout();
            // 
            // t: pattern and options
            // 
            t.Dock = DockStyle.Top;
            t.Size = new Size(1000, 66);
            t.Controls.AddRange(new Control[] { l, a, p, d, o, n, m });
            l.AutoSize = true;
            l.Location = new Point(8, 11);
            l.Text = "表达式";
            a.Location = new Point(70, 8);
            a.Size = new Size(820, 23);
            a.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            p.Location = new Point(900, 6);
            p.Size = new Size(90, 26);
            p.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            p.Text = "生成代码";
            d.AutoSize = true;
            d.Location = new Point(70, 38);
            d.Text = "忽略大小写";
            o.AutoSize = true;
            o.Location = new Point(180, 38);
            o.Text = "多行";
            n.AutoSize = true;
            n.Location = new Point(280, 38);
            n.Text = "单行";
            m.Location = new Point(400, 36);
            m.Size = new Size(160, 23);
            // 
            // a2: parts (Panel1) over the test panes (Panel2)
            // 
            a2.Dock = DockStyle.Fill;
            a2.Orientation = Orientation.Horizontal;
            a2.Size = new Size(1000, 600);
            a2.SplitterDistance = 200;
            a2.Panel1.Controls.Add(b);
            a2.Panel1.Controls.Add(u);
            a2.Panel2.Controls.Add(v);
            u.Dock = DockStyle.Top;
            u.Height = 34;
            u.Controls.AddRange(new Control[] { c, e, k, f, g });
            c.Text = "字符部分";
            e.Text = "规则部分";
            k.Text = "自定义表达式";
            f.Text = "开头规则";
            g.Text = "结尾规则";
            foreach (var x in new[] { c, e, k, f, g })
            {
                x.AutoSize = true;
            }
            u.Controls.AddRange(new Control[] { h, i, j });
            h.Text = "引号规则";
            i.Text = "大小写规则";
            j.Text = "数字规则";
            h.AutoSize = i.AutoSize = j.AutoSize = true;
            b.Dock = DockStyle.Fill;
            b.AllowUserToAddRows = false;
            b.AllowUserToDeleteRows = false;
            b.ReadOnly = true;
            b.RowHeadersVisible = false;
            b.MultiSelect = false;
            b.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            b.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            b.BackgroundColor = Color.White;
            b.Columns.Add("Code", "码");
            b.Columns.Add("CharDesc", "字符");
            b.Columns.Add("LongDesc", "重复");
            b.Columns.Add(new DataGridViewButtonColumn { Name = Qom.Bu, HeaderText = "", Text = Qom.Bu, UseColumnTextForButtonValue = true, FillWeight = 30 });
            b.Columns.Add(new DataGridViewButtonColumn { Name = Drr.T6, HeaderText = "", Text = Drr.T6, UseColumnTextForButtonValue = true, FillWeight = 30 });
            // 
            // v: text, matches, highlighted text
            // 
            v.Dock = DockStyle.Fill;
            v.ColumnCount = 3;
            v.RowCount = 1;
            v.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            v.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            v.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            v.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            v.Controls.Add(q, 0, 0);
            v.Controls.Add(w, 1, 0);
            v.Controls.Add(r, 2, 0);
            q.Dock = w.Dock = r.Dock = DockStyle.Fill;
            w.ReadOnly = r.ReadOnly = true;
            // 
            // Grx
            // 
            Controls.Add(a2);
            Controls.Add(t);
            Name = "Grx";
            Size = new Size(1000, 660);
            ((System.ComponentModel.ISupportInitialize)b).EndInit();
            a2.EndInit();
            a2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
