using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// A text box that Pvuaw gives an input history list.
    /// </summary>
    internal class Ptb : TextBox
    {
    }
}
