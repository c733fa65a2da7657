using Tool.Models;

namespace Tool.Handler
{
    internal static class StylesheetChecks
    {
        /// <summary>True for a fetched stylesheet that has no local path yet.</summary>
        internal static bool IsFetchedWithoutPath(D9 p)
        {
            return p.IsDown && p.HttpStatusCode == 200 && p.FileName == null;
        }
    }
}
