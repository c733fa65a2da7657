using System;
using System.Collections.Generic;

namespace Tool.Common
{
    internal static class Co
    {
        internal static IEqualityComparer<string> Sc { get; } = StringComparer.OrdinalIgnoreCase;
        internal static StringSplitOptions Ree { get; } = StringSplitOptions.RemoveEmptyEntries;
    }
}
