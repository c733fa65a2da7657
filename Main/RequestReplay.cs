using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DwrRestSharp;
using Microsoft.Web.WebView2.Core;
using RestSharp;
using ValmeRel;

namespace Main
{
    /// <summary>Sends a browser request again through RestSharp.</summary>
    internal class RequestReplay
    {
        /// <summary>The form payload of a POST (UTF-8); empty otherwise.</summary>
        internal static string ReadPayload(CoreWebView2WebResourceRequest req, bool isPost)
        {
            var s = isPost ? req?.Content : null;
            if (s == null)
                return string.Empty;
            using (var r = new StreamReader(s, Encoding.UTF8))
                return r.ReadToEnd();
        }

        /// <summary>A client carrying the request's headers (b: with them), and the address to send to.</summary>
        internal static HttpRequestClient CreateClient(CoreWebView2WebResourceRequest req, bool b, out string url)
        {
            url = req.Uri;
            return new HttpRequestClient(b ? req.Headers.ToList() : null);
        }

        /// <summary>The response of the request sent again; null when none came (or, unless force, when it failed).</summary>
        internal static async Task<RestResponse> Send(CoreWebView2WebResourceRequest req, bool isPost, string payload, bool force)
        {
            var q = CreateClient(req, true, out var url);
            RestResponse r = isPost ? await q.PostHttpRequestAsync<string>(url, payload) : await q.GetHttpRequestAsync(url);
            if (r == null || r.StatusCode == 0 || (!force && !r.IsSuccessful))
                return null;
            return r;
        }
    }
}
