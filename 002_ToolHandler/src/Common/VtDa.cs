using ValmeRel.ManageBases;

namespace Tool.Common
{
    /// <summary>The stored selector replacements of the configuration.</summary>
    internal class VtDa : LiteDbBase<Vte>
    {
        internal VtDa(string dir) : base(System.IO.Path.Combine(dir ?? "", "tag.db"))
        {
        }
    }
}
