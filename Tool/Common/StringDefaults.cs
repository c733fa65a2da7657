using System;
using System.Collections.Generic;

namespace Tool.Common
{
    internal static class StringDefaults
    {
        /// <summary>
        /// Ordinal ignore-case compares code points after case folding, with no culture rules.
        /// </summary>
        internal static IEqualityComparer<string> Sc { get; } = StringComparer.OrdinalIgnoreCase;
        internal static StringSplitOptions RemoveEmpty { get; } = StringSplitOptions.RemoveEmptyEntries;
    }
}
