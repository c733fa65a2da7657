using System.IO;
using ValmeRel.ManageBases;

namespace Main
{
    /// <summary>The page snapshots (LiteDB file ss.db in the data folder).</summary>
    internal class SnapshotDb : LiteDbBase<Ogvo>
    {
        internal SnapshotDb(string dir) : base(Path.Combine(dir, "ss.db"))
        {
        }
    }
}
