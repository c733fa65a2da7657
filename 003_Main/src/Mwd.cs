using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// A module screen that always takes the size of b (Jdtot).
    /// </summary>
    internal class Mwd : UserControl
    {
    }
}
