using ValmeRel.ManageBases;

namespace Tool.Common
{
    /// <summary>The hosts recorded by the browser.</summary>
    internal class HostDb : LiteDbBase<Jzr>
    {
        internal HostDb(string dir) : base(System.IO.Path.Combine(dir ?? "", "host.db"))
        {
        }
    }
}
