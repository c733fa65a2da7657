namespace Tool.Handler
{
    internal static partial class Mpull
    {
        internal static void L()
        {
        }
    }
}
