using System.IO;
using ValmeRel.ManageBases;

namespace Tool.Common
{
    /// <summary>The failed fetches (Eum) of the site being copied.</summary>
    internal class DmDa : LiteDbsBase
    {
        internal DmDa() : base(Path.Combine(E.D5, Ind.B ?? "", "error.db"))
        {
        }
    }
}
