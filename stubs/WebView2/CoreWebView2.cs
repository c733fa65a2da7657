// Stand-in for Microsoft.Web.WebView2.Core (the WebView2 package's core objects; the Edge runtime they need does not
// exist on Linux/Mono): environment, view core, settings, profile and cookie manager. A navigation is a plain HTTP
// request (redirects followed, cookies kept per user-data folder for the life of the process); WebResourceRequested
// may replace the response. No page is rendered and no script runs: ExecuteScriptAsync answers "null".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2EnvironmentOptions
    {
        public bool EnableTrackingPrevention { get; set; }
    }

    public class CoreWebView2CreationProperties
    {
    }

    public enum CoreWebView2WebResourceContext
    {
        All
    }

    internal class Jar
    {
        internal CookieContainer C = new CookieContainer();

        /// <summary>Answers after the caller's turn, as the runtime's calls do.</summary>
        internal static async Task<T> Later<T>(T v)
        {
            await Task.Yield();
            return v;
        }
    }

    public class CoreWebView2Environment
    {
        private static readonly Dictionary<string, Jar> Jars = new Dictionary<string, Jar>(StringComparer.OrdinalIgnoreCase);
        internal readonly Jar J;

        internal CoreWebView2Environment(string userDataFolder)
        {
            lock (Jars)
            {
                var k = userDataFolder ?? string.Empty;
                if (!Jars.TryGetValue(k, out J))
                    Jars[k] = J = new Jar();
            }
        }

        public string BrowserVersionString => GetAvailableBrowserVersionString();

        public static string GetAvailableBrowserVersionString(string browserExecutableFolder = null) => "1.0.0.0 (stand-in)";

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            return Task.FromResult(new CoreWebView2Environment(userDataFolder));
        }

        /// <summary>headers: "Name: value" lines.</summary>
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream Content, int StatusCode, string ReasonPhrase, string Headers)
        {
            var r = new CoreWebView2WebResourceResponse { StatusCode = StatusCode, ReasonPhrase = ReasonPhrase };
            foreach (var l in (Headers ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var i = l.IndexOf(':');
                if (i > 0)
                    r.Headers.Add(new KeyValuePair<string, string>(l.Substring(0, i).Trim(), l.Substring(i + 1).Trim()));
            }
            if (Content != null)
            {
                var ms = new MemoryStream();
                Content.CopyTo(ms);
                r.Body = ms.ToArray();
            }
            return r;
        }

        public CoreWebView2WebResourceRequest CreateWebResourceRequest(string uri, string Method, Stream postData, string Headers)
        {
            var r = new CoreWebView2WebResourceRequest(uri, Method, postData);
            foreach (var l in (Headers ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var i = l.IndexOf(':');
                if (i > 0)
                    r.Headers.SetHeader(l.Substring(0, i).Trim(), l.Substring(i + 1).Trim());
            }
            return r;
        }
    }

    public class CoreWebView2Settings
    {
        public string UserAgent { get; set; } = "Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) WebView2StandIn/1.0";
    }

    public class CoreWebView2Profile
    {
        private readonly Jar j;

        internal CoreWebView2Profile(Jar j) => this.j = j;

        public Task ClearBrowsingDataAsync()
        {
            j.C = new CookieContainer();
            return Jar.Later(0);
        }
    }

    public class CoreWebView2Cookie
    {
        internal readonly Cookie C;

        internal CoreWebView2Cookie(Cookie c) => C = c;

        public string Name => C.Name;
        public string Value => C.Value;
        public DateTime Expires { get => C.Expires; set => C.Expires = value; }
    }

    public class CoreWebView2CookieManager
    {
        private readonly Jar j;

        internal CoreWebView2CookieManager(Jar j) => this.j = j;

        public Task<List<CoreWebView2Cookie>> GetCookiesAsync(string uri)
        {
            var l = new List<CoreWebView2Cookie>();
            if (Uri.TryCreate(uri, UriKind.Absolute, out var u))
                foreach (Cookie c in j.C.GetCookies(u))
                    l.Add(new CoreWebView2Cookie(c));
            return Jar.Later(l);
        }

        public void DeleteAllCookies() => j.C = new CookieContainer();

        public CoreWebView2Cookie CreateCookie(string name, string value, string Domain, string Path)
        {
            return new CoreWebView2Cookie(new Cookie(name, value, Path ?? "/", Domain));
        }

        public void AddOrUpdateCookie(CoreWebView2Cookie cookie)
        {
            try
            {
                j.C.Add(cookie.C);
            }
            catch (Exception e) when (e is CookieException || e is ArgumentException)
            {
                // a cookie that System.Net refuses (a value with ',' or ';', an empty domain) is not kept
            }
        }
    }

    public class CoreWebView2
    {
        private static readonly HttpClient Http = new HttpClient(new HttpClientHandler { UseCookies = false, AllowAutoRedirect = false });
        private readonly WinForms.WebView2 owner;
        private readonly List<Regex> filters = new List<Regex>();
        private int nav;
        private int scripts;

        internal CoreWebView2(CoreWebView2Environment env, WinForms.WebView2 owner)
        {
            Environment = env;
            this.owner = owner;
            CookieManager = new CoreWebView2CookieManager(env.J);
            Profile = new CoreWebView2Profile(env.J);
        }

        public CoreWebView2Environment Environment { get; }
        public CoreWebView2Settings Settings { get; } = new CoreWebView2Settings();
        public CoreWebView2CookieManager CookieManager { get; }
        public CoreWebView2Profile Profile { get; }
        public string DocumentTitle { get; private set; } = string.Empty;

        public event EventHandler<CoreWebView2NewWindowRequestedEventArgs> NewWindowRequested;
        public event EventHandler<CoreWebView2DownloadStartingEventArgs> DownloadStarting;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;
        public event EventHandler<CoreWebView2WebResourceResponseReceivedEventArgs> WebResourceResponseReceived;

        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext ResourceContext)
        {
            filters.Add(new Regex("^" + Regex.Escape(uri).Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase));
        }

        public Task<string> AddScriptToExecuteOnDocumentCreatedAsync(string javaScript) => Jar.Later((++scripts).ToString());

        /// <summary>No script engine: every script answers JSON null.</summary>
        public Task<string> ExecuteScriptAsync(string javaScript) => Jar.Later("null");

        /// <summary>Navigates with the given method, body and headers (a form submission, for example).</summary>
        public void NavigateWithWebResourceRequest(CoreWebView2WebResourceRequest Request) => owner.Go(Request);

        internal CoreWebView2WebResourceRequest Request(string uri, string method, Stream body)
        {
            var r = new CoreWebView2WebResourceRequest(uri, method, body);
            r.Headers.SetHeader("User-Agent", Settings.UserAgent);
            r.Headers.SetHeader("Accept", "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8");
            r.Headers.SetHeader("Sec-Fetch-Dest", "document");
            return r;
        }

        internal async Task Navigate(CoreWebView2WebResourceRequest req)
        {
            var id = ++nav;
            owner.OnStarting(new CoreWebView2NavigationStartingEventArgs(req.Uri));
            CoreWebView2WebResourceResponseView view = null;
            var web = req.Uri.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || req.Uri.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            for (var hop = 0; web && hop < 10; hop++)
            {
                if (!req.Headers.Any(h => h.Key.Equals("User-Agent", StringComparison.OrdinalIgnoreCase)))
                    foreach (var h in Request(req.Uri, req.Method, null).Headers)
                        req.Headers.SetHeader(h.Key, h.Value);
                CoreWebView2WebResourceResponse given = null;
                if (filters.Any(f => f.IsMatch(req.Uri)))
                {
                    var e = new CoreWebView2WebResourceRequestedEventArgs(req);
                    WebResourceRequested?.Invoke(this, e);
                    given = e.Response;
                }
                view = given != null ? new CoreWebView2WebResourceResponseView(given) : await Fetch(req);
                var loc = view?.Headers.FirstOrDefault(h => h.Key.Equals("Location", StringComparison.OrdinalIgnoreCase)).Value;
                if (given != null || view == null || view.StatusCode < 300 || view.StatusCode > 399 || loc == null)
                    break;
                var get = view.StatusCode == 303 || (view.StatusCode < 304 && req.Method != "GET");
                req = Request(new Uri(new Uri(req.Uri), loc).AbsoluteUri, get ? "GET" : req.Method, get ? null : new MemoryStream(req.Body ?? new byte[0]));
            }
            if (id != nav)
                return;
            if (view != null)
            {
                WebResourceResponseReceived?.Invoke(this, new CoreWebView2WebResourceResponseReceivedEventArgs(req, view));
                var cd = view.Headers.FirstOrDefault(h => h.Key.Equals("Content-Disposition", StringComparison.OrdinalIgnoreCase)).Value;
                if (cd != null && cd.TrimStart().StartsWith("attachment", StringComparison.OrdinalIgnoreCase))
                {
                    var d = new CoreWebView2DownloadStartingEventArgs();
                    DownloadStarting?.Invoke(this, d);
                    return;
                }
                var m = Regex.Match(System.Text.Encoding.UTF8.GetString(view.Body ?? new byte[0]), "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                DocumentTitle = m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value.Trim()) : string.Empty;
            }
            else
                DocumentTitle = string.Empty;
            if (id != nav)
                return;
            owner.OnCommitted(new Uri(req.Uri));
            // Only about:blank loads without a request.
            var done = new CoreWebView2NavigationCompletedEventArgs(web ? view != null && view.StatusCode > 0 && view.StatusCode < 400 : req.Uri == "about:blank");
            owner.OnCompleted(done);
            NavigationCompleted?.Invoke(this, done);
        }

        private async Task<CoreWebView2WebResourceResponseView> Fetch(CoreWebView2WebResourceRequest req)
        {
            var u = new Uri(req.Uri);
            var jar = Environment.J;
            var m = new HttpRequestMessage(new HttpMethod(req.Method), u);
            if (req.Body != null)
                m.Content = new ByteArrayContent(req.Body);
            foreach (var h in req.Headers)
                if (!m.Headers.TryAddWithoutValidation(h.Key, h.Value))
                    m.Content?.Headers.TryAddWithoutValidation(h.Key, h.Value);
            var ck = jar.C.GetCookieHeader(u);
            if (ck.Length > 0)
                m.Headers.TryAddWithoutValidation("Cookie", ck);
            try
            {
                using (var r = await Http.SendAsync(m))
                {
                    var v = new CoreWebView2WebResourceResponse { StatusCode = (int)r.StatusCode, ReasonPhrase = r.ReasonPhrase };
                    foreach (var h in r.Headers.Concat(r.Content.Headers))
                        foreach (var x in h.Value)
                            v.Headers.Add(new KeyValuePair<string, string>(h.Key, x));
                    if (r.Headers.TryGetValues("Set-Cookie", out var sc))
                        foreach (var c in sc)
                            try { jar.C.SetCookies(u, c); } catch (CookieException) { }
                    v.Body = await r.Content.ReadAsByteArrayAsync();
                    return new CoreWebView2WebResourceResponseView(v);
                }
            }
            catch (HttpRequestException)
            {
                return null;
            }
        }
    }
}
