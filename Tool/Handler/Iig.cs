namespace Tool.Handler
{
    internal static partial class Iig
    {
        internal static void Q1()
        {
        }
    }
}
