namespace Tool.Handler
{
    internal static partial class Dniq
    {
        internal static void Z()
        {
        }
    }
}
