namespace Tool.Handler
{
    internal static partial class Cth
    {
        internal static void In()
        {
        }
    }
}
