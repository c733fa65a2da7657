using System;
using System.Collections.Generic;

namespace Tool.Common
{
    /// <summary>How URLs are compared, per kind of object.</summary>
    internal static class UrlComparers
    {
        /// <summary>
        /// Dictionary keys compare case-sensitively, since URL paths and queries can differ by case
        /// alone.
        /// </summary>
        internal static IEqualityComparer<string> DictSc { get; set; } = StringComparer.Ordinal;
        /// <summary>
        /// These are settable, so replacing one changes every later comparison that reads it.
        /// </summary>
        internal static IEqualityComparer<string> ScPic { get; set; } = StringDefaults.Sc;
        internal static IEqualityComparer<string> ScBgImg { get; set; } = StringDefaults.Sc;
        internal static IEqualityComparer<string> ScFont { get; set; } = StringDefaults.Sc;
        internal static IEqualityComparer<string> ScFlash { get; set; } = StringDefaults.Sc;
        internal static IEqualityComparer<string> ScCss { get; set; } = StringDefaults.Sc;
        internal static IEqualityComparer<string> ScJs { get; set; } = StringDefaults.Sc;
    }
}
