using System.Windows.Forms;

namespace Main
{
    internal static partial class Scqv
    {
        /// <summary>The address the page editor opens: the job's first URL.</summary>
        internal static string Gml(TextBoxBase tb) => Gul(tb);
    }
}
