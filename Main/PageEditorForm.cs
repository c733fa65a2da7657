using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Tool.Common;
using ValmeRel;

namespace Main
{
    /// <summary>
    /// The page editor: opens the job's address in a browser that starts with the job's user agent, shows the cookie
    /// and user agent the page ends with, and hands them back through PageEditorArgs.OnDone on OK.
    /// </summary>
    internal partial class PageEditorForm : Form
    {
        internal PageEditorForm(PageEditorArgs x)
        {
            InitializeComponent();
            cookieTextBox.Text = x.Current?.Cookie;
            userAgentTextBox.Text = x.Current?.UserAgent;
            okButton.Click += delegate
            {
                x.OnDone?.Invoke(new CookieAndAgent { Cookie = cookieTextBox.Text, UserAgent = userAgentTextBox.Text });
                Close();
            };
            Load += async delegate
            {
                await webView.EnsureCoreWebView2Async(await CoreWebView2Environment.CreateAsync(null, Gv.Dr, null));
                CookieAgentApplier.SetUserAgent(webView, userAgentTextBox.Text);
                webView.NavigationCompleted += async delegate
                {
                    var cks = await webView.CoreWebView2.CookieManager.GetCookiesAsync(webView.Source.ToString());
                    if (cks.HasRow())
                        cookieTextBox.Text = string.Join(CookieSeparator.Value, cks.OrderBy(p => p.Expires).Select(p => string.Format(CookieFormat.Format, p.Name, p.Value)));
                    userAgentTextBox.Text = webView.CoreWebView2.Settings.UserAgent;
                };
                var u = x.Url.ToUri();
                if (u != null)
                    webView.Source = u;
            };
        }
    }
}
