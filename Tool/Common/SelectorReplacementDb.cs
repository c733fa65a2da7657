using ValmeRel.ManageBases;

namespace Tool.Common
{
    /// <summary>The stored selector replacements of the configuration.</summary>
    internal class SelectorReplacementDb : LiteDbBase<Vte>
    {
        internal SelectorReplacementDb(string dir) : base(System.IO.Path.Combine(dir ?? "", "tag.db"))
        {
        }
    }
}
