namespace Tool.Handler
{
    internal static partial class Nmro
    {
        internal static void U()
        {
        }
    }
}
