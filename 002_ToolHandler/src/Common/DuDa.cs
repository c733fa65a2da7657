using System.IO;

namespace Tool.Common
{
    /// <summary>The URL database of the site being copied: references, objects and pages.</summary>
    internal class DuDa : LiteDs
    {
        internal DuDa() : base(Path.Combine(E.D5, Ind.B ?? "", "url.db"))
        {
        }
    }
}
