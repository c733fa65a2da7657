namespace Tool.Common
{
    /// <summary>The hosts recorded by the browser.</summary>
    internal class VhDa : LiteDa<Jzr>
    {
        internal VhDa(string dir) : base(dir, "host.db")
        {
        }
    }
}
