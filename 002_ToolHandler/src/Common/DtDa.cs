using System.IO;

namespace Tool.Common
{
    /// <summary>The download records (D60) of the site being copied.</summary>
    internal class DtDa : LiteDs
    {
        internal DtDa() : base(Path.Combine(E.D5, Ind.B ?? "", "down.db"))
        {
        }
    }
}
