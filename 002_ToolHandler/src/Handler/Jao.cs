using RestSharp;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Jao
    {
        /// <summary>Keeps a response.</summary>
        internal static Xid B(RestResponse res, string url)
        {
            return new Xid { Url = url, ContentType = res.ContentType, Content = res.Content, HttpStatusCode = (int)res.StatusCode, RawBytes = res.RawBytes };
        }
    }
}
