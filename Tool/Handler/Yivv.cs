namespace Tool.Handler
{
    internal static partial class Yivv
    {
        /// <summary>
        /// Has an empty body; calling it changes nothing.
        /// </summary>
        internal static void Q()
        {
        }
    }
}
