using System.Threading.Tasks;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Fetches a resource of a page, with the page as the referrer.</summary>
    internal static class Hsv
    {
        internal static Task<RestResponse> Grf<T>(T item, Dym dym, Cts cts) where T : IOb
        {
            return Cyqy.Gpr(item.ObjectUrl, Ind.Rm?.UserAgent ?? E.C3, Ind.Rm?.Cookies ?? E.B2, dym, cts, item.PageUrl);
        }
    }
}
