// Stand-in for Microsoft.Web.WebView2.Core's request, response, header and event-argument types (WebView2 package;
// the Edge runtime is not available on Linux/Mono). Plain data holders filled by the stand-in CoreWebView2.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2HttpRequestHeaders : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly List<KeyValuePair<string, string>> l = new List<KeyValuePair<string, string>>();

        public void SetHeader(string name, string value)
        {
            l.RemoveAll(p => p.Key.Equals(name, StringComparison.OrdinalIgnoreCase));
            l.Add(new KeyValuePair<string, string>(name, value));
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => l.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CoreWebView2HttpResponseHeaders : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly List<KeyValuePair<string, string>> l;

        internal CoreWebView2HttpResponseHeaders(List<KeyValuePair<string, string>> l) => this.l = l;

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => l.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CoreWebView2WebResourceRequest
    {
        internal readonly byte[] Body;

        internal CoreWebView2WebResourceRequest(string uri, string method, Stream body)
        {
            Uri = uri;
            Method = method;
            if (body != null)
            {
                var ms = new MemoryStream();
                body.CopyTo(ms);
                Body = ms.ToArray();
            }
        }

        /// <summary>
        /// Uri and Method are read-only in this stub, unlike WebView2, where a request handler can
        /// set them.
        /// </summary>
        public string Uri { get; }
        public string Method { get; }
        public Stream Content => Body == null ? null : new MemoryStream(Body, false);
        public CoreWebView2HttpRequestHeaders Headers { get; } = new CoreWebView2HttpRequestHeaders();
    }

    public class CoreWebView2WebResourceResponse
    {
        internal int StatusCode;
        internal string ReasonPhrase;
        internal byte[] Body;
        internal readonly List<KeyValuePair<string, string>> Headers = new List<KeyValuePair<string, string>>();
    }

    public class CoreWebView2WebResourceResponseView
    {
        internal readonly byte[] Body;

        internal CoreWebView2WebResourceResponseView(CoreWebView2WebResourceResponse r)
        {
            StatusCode = r.StatusCode;
            Headers = new CoreWebView2HttpResponseHeaders(r.Headers);
            Body = r.Body;
        }

        public int StatusCode { get; }
        public CoreWebView2HttpResponseHeaders Headers { get; }

        public Task<Stream> GetContentAsync() => Task.FromResult<Stream>(new MemoryStream(Body ?? new byte[0], false));
    }

    public class CoreWebView2InitializationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2InitializationCompletedEventArgs(bool ok, Exception ex)
        {
            IsSuccess = ok;
            InitializationException = ex;
        }

        public bool IsSuccess { get; }
        public Exception InitializationException { get; }
    }

    public class CoreWebView2NavigationStartingEventArgs : EventArgs
    {
        internal CoreWebView2NavigationStartingEventArgs(string uri) => Uri = uri;

        public string Uri { get; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool ok) => IsSuccess = ok;

        public bool IsSuccess { get; }
    }

    public class CoreWebView2SourceChangedEventArgs : EventArgs
    {
    }

    public class CoreWebView2NewWindowRequestedEventArgs : EventArgs
    {
        internal CoreWebView2NewWindowRequestedEventArgs(string uri) => Uri = uri;

        public string Uri { get; }
        public bool Handled { get; set; }
    }

    public class CoreWebView2DownloadStartingEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
        public bool Handled { get; set; }
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        internal CoreWebView2WebResourceRequestedEventArgs(CoreWebView2WebResourceRequest r) => Request = r;

        public CoreWebView2WebResourceRequest Request { get; }
        public CoreWebView2WebResourceResponse Response { get; set; }
    }

    public class CoreWebView2WebResourceResponseReceivedEventArgs : EventArgs
    {
        internal CoreWebView2WebResourceResponseReceivedEventArgs(CoreWebView2WebResourceRequest r, CoreWebView2WebResourceResponseView v)
        {
            Request = r;
            Response = v;
        }

        public CoreWebView2WebResourceRequest Request { get; }
        public CoreWebView2WebResourceResponseView Response { get; }
    }
}
