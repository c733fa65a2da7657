namespace Tool.Handler
{
    internal static partial class Hbc
    {
        internal static string B(string s, bool b)
        {
            return s;
        }
    }
}
