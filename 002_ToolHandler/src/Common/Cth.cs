using System.Threading;

namespace Tool.Common
{
    /// <summary>
    /// Bytes downloaded by the running job, shown in the status bar; In() starts a new count.
    /// </summary>
    internal static class Cth
    {
        internal static long Bt;

        internal static void In()
        {
            Interlocked.Exchange(ref Bt, 0);
        }

        /// <summary>
        /// The count as text in KB or MB.
        /// </summary>
        internal static string Gt()
        {
            var b = Interlocked.Read(ref Bt);
            return b < 1024 * 1024 ? (b / 1024M).ToString("0.#") + " KB" : (b / 1048576M).ToString("0.##") + " MB";
        }
    }
}
