using System.Drawing.Text;
using System.IO.IsolatedStorage;
using System.Diagnostics.Tracing;
using System.Windows.Forms;
using Main;

namespace Main
{
    internal partial class Drts : UserControl
    {
        public Drts()
        {
            InitializeComponent();

            // Both panes get the same array, which holds both panes, each including itself.
            Ltb[] y = new Ltb[] { _a.b, _b.b };
            foreach (var v in y)
            {
                v.A = y;
            }
        }

        public string Mg1 { get => _a.Msg; set => _a.Msg = value; }

        public string Mg2 { get => _b.Msg; set => _b.Msg = value; }

        public int W1 { get => _c.SplitterDistance; set => _c.SplitterDistance = value; }

        /// <summary>
        /// Right pane width, e.g. Width 800, SplitterWidth 4, value 300 gives SplitterDistance 496.
        /// </summary>
        public int W2 { get => _c.Width - _c.SplitterWidth - _c.SplitterDistance; set => _c.SplitterDistance = _c.Width - _c.SplitterWidth - value; }

        /// <summary>
        /// A null, empty or whitespace title collapses the title panel.
        /// </summary>
        public string T1 { get => _a.Title; set { _a.h.Text = value; _a.g.Panel1Collapsed = string.IsNullOrWhiteSpace(value); } }

        public string T2 { get => _b.Title; set { _b.h.Text = value; _b.g.Panel1Collapsed = string.IsNullOrWhiteSpace(value); } }
    }

}
