namespace Tool.Handler
{
    internal static class Qmwo
    {
        /// <summary>
        /// Has an empty body; calling it changes nothing.
        /// </summary>
        internal static void D()
        {
        }
    }
}
