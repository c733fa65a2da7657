using System.Drawing.Text;
using System.IO.IsolatedStorage;
using System.Diagnostics.Tracing;
using System.Windows.Forms;
using Main;

namespace Main
{
    internal partial class TwoPaneText : UserControl
    {
        public TwoPaneText()
        {
            InitializeComponent();

            // Both panes get the same array, which holds both panes, each including itself.
            SyncScrollTextBox[] y = new SyncScrollTextBox[] { _left.textBox, _right.textBox };
            foreach (var v in y)
            {
                v.Group = y;
            }
        }

        public string LeftMsg { get => _left.Msg; set => _left.Msg = value; }

        public string RightMsg { get => _right.Msg; set => _right.Msg = value; }

        public int LeftWidth { get => _split.SplitterDistance; set => _split.SplitterDistance = value; }

        /// <summary>
        /// Right pane width, e.g. Width 800, SplitterWidth 4, value 300 gives SplitterDistance 496.
        /// </summary>
        public int RightWidth { get => _split.Width - _split.SplitterWidth - _split.SplitterDistance; set => _split.SplitterDistance = _split.Width - _split.SplitterWidth - value; }

        /// <summary>
        /// A null, empty or whitespace title collapses the title panel.
        /// </summary>
        public string LeftTitle { get => _left.Title; set { _left.titleLabel.Text = value; _left.splitContainer.Panel1Collapsed = string.IsNullOrWhiteSpace(value); } }

        public string RightTitle { get => _right.Title; set { _right.titleLabel.Text = value; _right.splitContainer.Panel1Collapsed = string.IsNullOrWhiteSpace(value); } }
    }

}
