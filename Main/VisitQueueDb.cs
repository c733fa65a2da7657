using System.IO;
using ValmeRel.ManageBases;

namespace Main
{
    /// <summary>The auto-visit queue (LiteDB file skq.db in the data folder).</summary>
    internal class VisitQueueDb : LiteDbBase<Mrxb>
    {
        internal VisitQueueDb(string dir) : base(Path.Combine(dir, "skq.db"))
        {
        }
    }
}
