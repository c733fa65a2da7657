using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Rule part: a list of codes or texts, one per line (logic in Sue).
    /// </summary>
    internal partial class Srg : Form
    {
        internal Tep Md { get; }

        public Srg(Tep md)
        {
            Md = md;
            InitializeComponent();
            Sue.Init(this);
        }
    }
}
