namespace Tool.Handler
{
    internal static partial class Usem
    {
        /// <summary>
        /// Returns s exactly as given, with no change.
        /// </summary>
        internal static string A(string s)
        {
            return s;
        }
    }
}
