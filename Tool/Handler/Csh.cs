namespace Tool.Handler
{
    internal static partial class Csh
    {
        internal static string A(string s)
        {
            return s;
        }
    }
}
