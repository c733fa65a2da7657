using System.Threading.Tasks;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Fetches a page of the site.</summary>
    internal static class Dep
    {
        internal static Task<RestResponse> Grs<T>(T item, Dym dym, Cts cts) where T : IOb
        {
            return Cyqy.Gpr(item.ObjectUrl, Ind.Rm?.UserAgent ?? E.C3, Ind.Rm?.Cookies ?? E.B2, dym, cts, item.PageUrl);
        }
    }
}
