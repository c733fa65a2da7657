using Tool.Models;

namespace Tool.Common
{
    internal static class Ucxt
    {
        /// <summary>True when the run was cancelled.</summary>
        internal static bool Cc(Cts cts)
        {
            return cts?.M.IsCancellationRequested == true;
        }
    }
}
