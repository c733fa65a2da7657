using System;
using System.Collections.Generic;

namespace Tool.Common
{
    /// <summary>How URLs are compared, per kind of object.</summary>
    internal static class Scof
    {
        internal static IEqualityComparer<string> DictSc { get; set; } = StringComparer.Ordinal;
        internal static IEqualityComparer<string> ScPic { get; set; } = Co.Sc;
        internal static IEqualityComparer<string> ScBgImg { get; set; } = Co.Sc;
        internal static IEqualityComparer<string> ScFont { get; set; } = Co.Sc;
        internal static IEqualityComparer<string> ScFlash { get; set; } = Co.Sc;
        internal static IEqualityComparer<string> ScCss { get; set; } = Co.Sc;
        internal static IEqualityComparer<string> ScJs { get; set; } = Co.Sc;
    }
}
