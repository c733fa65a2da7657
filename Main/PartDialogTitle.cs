using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Pairs a button with a PartDialogModel.
    /// </summary>
    internal class PartDialogTitle
    {
        public Button Btn { get; set; }
        public PartDialogModel Md { get; set; }
    }
}
