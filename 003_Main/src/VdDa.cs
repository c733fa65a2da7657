using System.IO;
using ValmeRel.ManageBases;

namespace Main
{
    /// <summary>The recorded responses (LiteDB file sk.db in the data folder).</summary>
    internal class VdDa : LiteDbBase<Eset>
    {
        internal VdDa(string dir) : base(Path.Combine(dir, "sk.db"))
        {
        }
    }
}
