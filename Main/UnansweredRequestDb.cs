using System.IO;
using ValmeRel.ManageBases;

namespace Main
{
    /// <summary>The requests never answered while the browser was open (LiteDB file skn.db in the data folder).</summary>
    internal class UnansweredRequestDb : LiteDbBase<Wnew>
    {
        internal UnansweredRequestDb(string dir) : base(Path.Combine(dir, "skn.db"))
        {
        }
    }
}
