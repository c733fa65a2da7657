namespace Tool.Handler
{
    internal static class Naj
    {
        internal static void Xf()
        {
        }
    }
}
