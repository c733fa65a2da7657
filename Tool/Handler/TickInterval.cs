namespace Tool.Handler
{
    internal static class TickInterval
    {
        /// <summary>The interval of the background tick (BackgroundTick.Run), in milliseconds.</summary>
        internal static int Milliseconds { get; } = 1000;
    }
}
