using System.Threading.Tasks;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Fetches a page of the site, as Hsv fetches a resource.</summary>
    internal static class Dep
    {
        internal static Task<RestResponse> Grs<T>(T item, Dym dym, Cts cts) where T : IOb
        {
            return Hsv.Grf(item, dym, cts);
        }
    }
}
