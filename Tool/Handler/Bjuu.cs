namespace Tool.Handler
{
    internal static partial class Bjuu
    {
        internal static string A(string s)
        {
            return s;
        }
    }
}
