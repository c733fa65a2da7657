using System;

namespace Tool.Handler
{
    internal static class FetchThreads
    {
        /// <summary>How many fetches run at once.</summary>
        internal static int Count()
        {
            return Math.Max(1, Math.Min(8, Environment.ProcessorCount * 2));
        }
    }
}
