using System.Threading;

namespace Tool.Common
{
    /// <summary>
    /// Bytes downloaded by the running job, shown in the status bar; Reset() starts a new count.
    /// </summary>
    internal static class DownloadCounter
    {
        internal static long Bytes;

        internal static void Reset()
        {
            Interlocked.Exchange(ref Bytes, 0);
        }

        /// <summary>
        /// The count as text in KB or MB.
        /// </summary>
        internal static string ToText()
        {
            var b = Interlocked.Read(ref Bytes);
            return b < 1024 * 1024 ? (b / 1024M).ToString("0.#") + " KB" : (b / 1048576M).ToString("0.##") + " MB";
        }
    }
}
