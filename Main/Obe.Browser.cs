using System;
using System.Linq;

namespace Tool.Common
{
    /// <summary>Address checks and the query/payload normalisers the browser module uses.</summary>
    internal static partial class Obe
    {
        /// <summary>True for an address that starts with http:// or https://.</summary>
        internal static bool IsHttpUrl(this string url)
        {
            return url != null && (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>True for an absolute http(s) address.</summary>
        internal static bool IsAbsoluteHttpUrl(this string url)
        {
            return url.IsHttpUrl() && Uri.TryCreate(url, UriKind.Absolute, out _);
        }

        /// <summary>The extension of the address's last path segment, lower case and without the dot; empty when none.</summary>
        internal static string UrlFileExtension(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out var u))
                return string.Empty;
            var s = u.AbsolutePath.Split('/').Last();
            var i = s.LastIndexOf('.');
            return i > -1 && i < s.Length - 1 ? s.Substring(i + 1).ToLowerInvariant() : string.Empty;
        }

        /// <summary>A query with its name=value pairs in order, so that the same parameters give the same key.</summary>
        internal static string SortQuery(this string q)
        {
            return string.Join("&", (q ?? string.Empty).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(p => p, StringComparer.Ordinal));
        }

        /// <summary>The query of a request that also sends a form payload: ordered like SortQuery.</summary>
        internal static string SortPostQuery(this string q) => q.SortQuery();

        /// <summary>A form payload, trimmed; a url-encoded one is ordered like SortQuery.</summary>
        internal static string SortPayload(this string p)
        {
            var t = (p ?? string.Empty).Trim();
            return t.Contains("=") && !t.Any(char.IsWhiteSpace) && !t.StartsWith("{") ? t.SortQuery() : t;
        }
    }
}
