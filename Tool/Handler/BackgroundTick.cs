namespace Tool.Handler
{
    internal static class BackgroundTick
    {
        internal static void Run()
        {
        }
    }
}
