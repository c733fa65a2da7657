using System;

namespace Tool.Common
{
    internal static class Conf
    {
        /// <summary>The current time.</summary>
        internal static DateTime Dt => DateTime.Now;
    }
}
