namespace Tool.Common
{
    internal static partial class Obe
    {
        /// <summary>
        /// The address the help and version items open, as given (a blank one opens nothing).
        /// </summary>
        internal static string AsAgu(string url)
        {
            return url;
        }
    }
}
