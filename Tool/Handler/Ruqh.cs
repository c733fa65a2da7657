namespace Tool.Handler
{
    internal static partial class Ruqh
    {
        /// <summary>
        /// Has an empty body; calling it changes nothing.
        /// </summary>
        internal static void Xj()
        {
        }
    }
}
