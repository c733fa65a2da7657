using System.Threading.Tasks;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Fetches a page of the site, as ResourceFetcher fetches a resource.</summary>
    internal static class PageFetcher
    {
        internal static Task<RestResponse> FetchAsync<T>(T item, UrlProgressSink dym, RunCancellation cts) where T : IDownloadItem
        {
            return ResourceFetcher.FetchAsync(item, dym, cts);
        }
    }
}
