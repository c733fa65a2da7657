using System.Threading.Tasks;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The browser's page actions: UpdateButtons after the core started, ClearCookies/ResetUserAgent/ClearBrowsingData clear cookies, the user agent or the browsing data
    /// (with b also the copy kept in the settings), Reload reloads.
    /// </summary>
    internal class BrowserActions
    {
        internal static void UpdateButtons(BrowserContext pm, BrowserView pv)
        {
            // Without a core the buttons that act on it stay off.
            var ok = pv.WebView.CoreWebView2 != null;
            foreach (Control c in new Control[] { pm.BackButton, pm.ForwardButton, pm.ReloadButton, pm.HomeButton, pm.GoButton, pm.ClearCookiesButton, pm.ResetUserAgentButton, pm.ClearDataButton })
                c.Enabled = ok;
        }

        internal static void ClearCookies(BrowserContext pm, BrowserView pv, bool b)
        {
            pv.WebView.CoreWebView2.CookieManager.DeleteAllCookies();
            if (b && pm.Settings != null)
                pm.Settings.A1 = string.Empty;
        }

        internal static void ResetUserAgent(BrowserContext pm, BrowserView pv, bool b)
        {
            CookieAgentApplier.SetUserAgent(pv.WebView, null);
            if (b && pm.Settings != null)
                pm.Settings.A2 = string.Empty;
        }

        internal static void ClearBrowsingData(BrowserContext pm, BrowserView pv, bool b)
        {
            _ = pv.WebView.CoreWebView2.Profile.ClearBrowsingDataAsync();
            if (b && pm.Settings != null)
                pm.Settings.A1 = string.Empty;
        }

        internal static Task Reload(BrowserContext pm, BrowserView pv)
        {
            pv.WebView.Reload();
            return Task.CompletedTask;
        }
    }
}
