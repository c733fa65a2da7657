using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// A text box that InputHistory gives an input history list.
    /// </summary>
    internal class HistoryTextBox : TextBox
    {
    }
}
