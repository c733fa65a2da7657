using System;

namespace Tool.Handler
{
    internal static class Sdc
    {
        /// <summary>How many fetches run at once.</summary>
        internal static int A()
        {
            return Math.Max(1, Math.Min(8, Environment.ProcessorCount * 2));
        }
    }
}
