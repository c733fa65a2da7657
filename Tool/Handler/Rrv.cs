namespace Tool.Handler
{
    internal static partial class Rrv
    {
        /// <summary>
        /// Always returns false.
        /// </summary>
        internal static bool R()
        {
            return false;
        }
    }
}
