namespace Tool.Handler
{
    internal static partial class Tfpk
    {
        /// <summary>
        /// Has an empty body; calling it changes nothing.
        /// </summary>
        internal static void C()
        {
        }
    }
}
