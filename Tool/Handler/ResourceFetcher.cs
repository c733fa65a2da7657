using System.Threading.Tasks;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Fetches a resource of a page, with the page as the referrer.</summary>
    internal static class ResourceFetcher
    {
        internal static Task<RestResponse> FetchAsync<T>(T item, UrlProgressSink dym, RunCancellation cts) where T : IDownloadItem
        {
            return UrlFetcher.FetchAsync(item.ObjectUrl, RunState.RequestInfo?.UserAgent ?? RunSettings.UserAgent, RunState.RequestInfo?.Cookies ?? RunSettings.Cookies, dym, cts, item.PageUrl);
        }
    }
}
