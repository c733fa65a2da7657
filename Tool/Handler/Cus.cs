namespace Tool.Handler
{
    internal static partial class Cus
    {
        internal static bool Gn(string url, ref string cached)
        {
            return false;
        }
    }
}
