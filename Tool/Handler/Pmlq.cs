namespace Tool.Handler
{
    internal static partial class Pmlq
    {
        /// <summary>
        /// Has an empty body; calling it changes nothing.
        /// </summary>
        internal static void Q()
        {
        }
    }
}
