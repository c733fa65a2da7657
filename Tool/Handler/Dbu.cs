namespace Tool.Handler
{
    internal static partial class Dbu
    {
        internal static string Gp(string s)
        {
            return s;
        }
    }
}
