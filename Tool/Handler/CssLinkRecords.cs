using System;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// A stylesheet reference keeps the raw href beside the resolved url.
    /// </summary>
    internal static class CssLinkRecords
    {
        /// <summary>A stylesheet link.</summary>
        internal static D8 Create(Guid pageGuid, string pageUrl, string href, string url, int linkFrom, string attr)
        {
            return new D8 { PageGuid = pageGuid, PageUrl = pageUrl, LinkHref = href, LinkUrl = url, LinkFrom = linkFrom, HtmlAttribute = attr };
        }
    }
}
