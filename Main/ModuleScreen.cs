using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// A module screen sized by the style: the size of b in full style, a fixed height of 632 with
    /// scrolling in compact style (ModuleAutoSize).
    /// </summary>
    internal class ModuleScreen : UserControl
    {
    }
}
