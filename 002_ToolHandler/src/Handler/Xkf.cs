namespace Tool.Handler
{
    internal static class Xkf
    {
        /// <summary>The interval of the background tick (Yzdtj.H), in milliseconds.</summary>
        internal static int X { get; } = 1000;
    }
}
