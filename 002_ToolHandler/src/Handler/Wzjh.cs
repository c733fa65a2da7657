namespace Tool.Handler
{
    internal static partial class Wzjh
    {
        internal static bool G()
        {
            return false;
        }
    }
}
