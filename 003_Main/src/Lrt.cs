using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Text pane with a title bar: the title on the left, a message on the right, the text below.
    /// </summary>
    [ToolboxItem(false)]
    internal partial class Lrt : Rbu
    {
        public Lrt()
        {
            InitializeComponent();
            b.TextChanged += (s, e) => OnTextChanged(e);
            // Mono leaves the focus on the module when the box is clicked right after a module switch.
            b.MouseDown += (s, e) => { if (!b.Focused) b.Focus(); };
        }

        public string Title { get => h.Text; set => h.Text = value; }

        [Browsable(true)]
        public override string Text { get => b.Text; set => b.Text = value; }

        public string Msg { get => k.Text; set => k.Text = value; }

        public Color MsgForeColor { get => k.ForeColor; set => k.ForeColor = value; }

        public string[] Lines { get => b.Lines; set => b.Lines = value; }

        public bool ReadOnly { get => b.ReadOnly; set => b.ReadOnly = value; }

        public bool WordWrap { get => b.WordWrap; set => b.WordWrap = value; }

        public int AddWidth { get; set; }

        public string[] GroupNames { get; set; }

        public int GroupNamesSpaceRow { get; set; }
    }
}
