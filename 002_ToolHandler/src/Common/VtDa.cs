namespace Tool.Common
{
    /// <summary>The stored selector replacements of the configuration.</summary>
    internal class VtDa : LiteDa<Vte>
    {
        internal VtDa(string dir) : base(dir, "tag.db")
        {
        }
    }
}
