namespace Tool.Handler
{
    internal static partial class Mcobn
    {
        internal static void J()
        {
        }
    }
}
