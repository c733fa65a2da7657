using System.IO;
using ValmeRel.ManageBases;

namespace Tool.Common
{
    /// <summary>The download records (D60) of the site being copied.</summary>
    internal class DtDa : LiteDbsBase
    {
        internal DtDa() : base(Path.Combine(E.D5, Ind.B ?? "", "down.db"))
        {
        }
    }
}
