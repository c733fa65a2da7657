using System.IO;
using ValmeRel.ManageBases;

namespace Main
{
    /// <summary>The recorded responses (LiteDB file sk.db in the data folder).</summary>
    internal class RecordedResponseDb : LiteDbBase<Eset>
    {
        internal RecordedResponseDb(string dir) : base(Path.Combine(dir, "sk.db"))
        {
        }
    }
}
