using Tool.Models;

namespace Tool.Common
{
    internal static class CancelCheck
    {
        /// <summary>True when the run was cancelled.</summary>
        internal static bool IsCancelled(RunCancellation cts)
        {
            return cts?.Source.IsCancellationRequested == true;
        }
    }
}
