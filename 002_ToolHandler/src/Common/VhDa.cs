using ValmeRel.ManageBases;

namespace Tool.Common
{
    /// <summary>The hosts recorded by the browser.</summary>
    internal class VhDa : LiteDbBase<Jzr>
    {
        internal VhDa(string dir) : base(System.IO.Path.Combine(dir ?? "", "host.db"))
        {
        }
    }
}
