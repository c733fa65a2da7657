using System.Threading.Tasks;

namespace Main
{
    internal class BrowserStateSaver
    {
        /// <summary>At close: reads the browser's cookies and user agent into the settings and stores them.</summary>
        internal static async Task Save(BrowserContext pm, BrowserView pv)
        {
            if (pv.WebView.CoreWebView2 != null)
                await CookieSync.Read(pm, pv);
            BrowserSettingsStore.Save(pm);
        }
    }
}
