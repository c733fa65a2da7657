using Tool.Models;

namespace Tool.Handler
{
    internal static class Ufyr
    {
        /// <summary>True for a fetched stylesheet that has no local path yet.</summary>
        internal static bool Ict(D9 p)
        {
            return p.IsDown && p.HttpStatusCode == 200 && p.FileName == null;
        }
    }
}
