using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Rule part: a list of codes or texts, one per line (logic in RuleDialogLogic).
    /// </summary>
    internal partial class RulePartForm : Form
    {
        internal PartDialogModel Md { get; }

        public RulePartForm(PartDialogModel md)
        {
            Md = md;
            InitializeComponent();
            RuleDialogLogic.Init(this);
        }
    }
}
