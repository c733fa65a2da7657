using RestSharp;
using Tool.Models;

namespace Tool.Handler
{
    internal static class ResponseKeeper
    {
        /// <summary>Keeps a response.</summary>
        internal static CachedResponse Keep(RestResponse res, string url)
        {
            // StatusCode is kept as its number, e.g. 200; Content and RawBytes are both kept.
            return new CachedResponse { Url = url, ContentType = res.ContentType, Content = res.Content, HttpStatusCode = (int)res.StatusCode, RawBytes = res.RawBytes };
        }
    }
}
