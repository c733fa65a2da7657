using System;
using System.Threading.Tasks;
using RestSharp;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Fetches a URL with the run's User-Agent and cookies.</summary>
    internal static class UrlFetcher
    {
        /// <summary>
        /// One client is shared by every fetch. With ThrowOnAnyError false, a failure comes back in
        /// ResponseStatus instead of as an exception.
        /// </summary>
        private static readonly RestClient Client = new RestClient(new RestClientOptions
        {
            Timeout = TimeSpan.FromSeconds(60),
            ThrowOnAnyError = false,
            FollowRedirects = true,
            UserAgent = null, // only the run's agent is sent
        });

        /// <summary>The response, or null when the request could not be made.</summary>
        internal static async Task<RestResponse> FetchAsync(string url, string ua, string cookies, ProgressSink rpt, RunCancellation cts, string referer = null)
        {
            var u = url.ToUri();
            if (u == null)
            {
                // No request is sent when url cannot be parsed.
                return null;
            }
            var req = new RestRequest(u, Method.Get);
            if (ua.HasValue())
            {
                req.AddOrUpdateHeader("User-Agent", ua);
            }
            if (referer.HasValue())
            {
                req.AddOrUpdateHeader("Referer", referer);
            }
            foreach (var c in (cookies ?? "").Split(new[] { Lobxj.CookieSeparator }, StringDefaults.RemoveEmpty))
            {
                // Splits on the first separator only, so "a=b=c" gives name "a" and value "b=c". k
                // > 0 drops pairs with an empty name.
                var k = c.IndexOf(Mybi.CookieValueSeparator);
                if (k > 0)
                {
                    // Each cookie is sent for the request's host with path "/".
                    req.AddCookie(c.Substring(0, k).Trim(), c.Substring(k + 1).Trim(), "/", u.Host);
                }
            }
            try
            {
                // Without cts the default token is used, which is never cancelled.
                var res = await Client.ExecuteAsync(req, cts?.Source.Token ?? default);
                // A completed response is returned whatever its HTTP status, so a 404 still comes
                // back. Timeouts and transport errors are logged and give null.
                if (res.ResponseStatus != ResponseStatus.Completed)
                {
                    Logger.Log(url, res.ErrorException);
                    return null;
                }
                return res;
            }
            catch (Exception ex) when (!(ex is OperationCanceledException))
            {
                Logger.Log(url, ex);
                return null;
            }
        }
    }
}
