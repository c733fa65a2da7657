using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// A module screen that always takes the size of b (ModuleAutoSize).
    /// </summary>
    internal class FullSizeModule : UserControl
    {
    }
}
