// Stand-in for Microsoft.Web.WebView2.WinForms.WebView2 (the WebView2 package's WinForms control; the Edge runtime
// it needs does not exist on Linux/Mono). It renders nothing and runs no script; setting Source, GoBack, GoForward
// and Reload navigate through CoreWebView2, which fetches the document with a plain HTTP request and raises the
// navigation, request, response and source events. Only the members the program calls are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private Uri src;
        private Uri pending;
        private readonly List<Uri> hist = new List<Uri>();
        private int at = -1;

        public bool AllowExternalDrop { get; set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get => BackColor; set => BackColor = value; }
        public double ZoomFactor { get; set; } = 1D;
        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2InitializationCompletedEventArgs> CoreWebView2InitializationCompleted;
        public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public event EventHandler<CoreWebView2SourceChangedEventArgs> SourceChanged;

        /// <summary>The assigned address is kept at once; it follows the final address when the navigation commits.</summary>
        public Uri Source
        {
            get => src;
            set
            {
                if (value == null)
                    throw new NotImplementedException("The Source property cannot be set to null.");
                if (!value.IsAbsoluteUri)
                    throw new ArgumentException("Only absolute URI is allowed", nameof(Source));
                Push(value);
                Go(value);
            }
        }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(environment ?? new CoreWebView2Environment(null), this);
                CoreWebView2InitializationCompleted?.Invoke(this, new CoreWebView2InitializationCompletedEventArgs(true, null));
                if (pending != null)
                    Go(pending);
            }
            return Task.CompletedTask;
        }

        public Task<string> ExecuteScriptAsync(string script)
        {
            if (CoreWebView2 == null)
                throw new InvalidOperationException("The instance of CoreWebView2 is uninitialized.");
            return CoreWebView2.ExecuteScriptAsync(script);
        }

        public void GoBack()
        {
            if (at > 0)
                Go(hist[--at]);
        }

        public void GoForward()
        {
            if (at < hist.Count - 1)
                Go(hist[++at]);
        }

        public void Reload()
        {
            if (src != null)
                Go(src);
        }

        private void Push(Uri u)
        {
            if (at < hist.Count - 1)
                hist.RemoveRange(at + 1, hist.Count - at - 1);
            hist.Add(u);
            at = hist.Count - 1;
        }

        internal void Go(CoreWebView2WebResourceRequest req)
        {
            src = new Uri(req.Uri);
            Push(src);
            Run(req);
        }

        private void Go(Uri u)
        {
            src = u;
            if (CoreWebView2 == null)
            {
                pending = u;
                return;
            }
            pending = null;
            Run(CoreWebView2.Request(u.AbsoluteUri, "GET", null));
        }

        // async void, as the real control's event pump: a handler's exception reaches the message loop.
        internal async void Run(CoreWebView2WebResourceRequest req)
        {
            await CoreWebView2.Navigate(req);
        }

        internal void OnStarting(CoreWebView2NavigationStartingEventArgs e) => NavigationStarting?.Invoke(this, e);

        internal void OnCommitted(Uri u)
        {
            src = u;
            if (at >= 0 && at < hist.Count)
                hist[at] = u;
            SourceChanged?.Invoke(this, new CoreWebView2SourceChangedEventArgs());
        }

        internal void OnCompleted(CoreWebView2NavigationCompletedEventArgs e) => NavigationCompleted?.Invoke(this, e);
    }
}
