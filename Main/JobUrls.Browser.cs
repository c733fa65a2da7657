using System.Windows.Forms;

namespace Main
{
    internal static partial class JobUrls
    {
        /// <summary>The address the page editor opens: the job's first URL.</summary>
        internal static string EditorUrl(TextBoxBase tb) => FirstUrl(tb);
    }
}
