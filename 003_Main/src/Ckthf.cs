using System.Threading.Tasks;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The browser's page actions: B after the core started, C/D/E clear cookies, the user agent or the browsing data
    /// (with b also the copy kept in the settings), G reloads.
    /// </summary>
    internal class Ckthf
    {
        internal static void B(Exwg pm, Eedx pv)
        {
            // Without a core the buttons that act on it stay off.
            var ok = pv.V.CoreWebView2 != null;
            foreach (Control c in new Control[] { pm.C1, pm.C2, pm.C3, pm.C4, pm.C6, pm.C7, pm.C8, pm.C9 })
                c.Enabled = ok;
        }

        internal static void C(Exwg pm, Eedx pv, bool b)
        {
            pv.V.CoreWebView2.CookieManager.DeleteAllCookies();
            if (b && pm.H != null)
                pm.H.A1 = string.Empty;
        }

        internal static void D(Exwg pm, Eedx pv, bool b)
        {
            Zslvr.B(pv.V, null);
            if (b && pm.H != null)
                pm.H.A2 = string.Empty;
        }

        internal static void E(Exwg pm, Eedx pv, bool b)
        {
            _ = pv.V.CoreWebView2.Profile.ClearBrowsingDataAsync();
            if (b && pm.H != null)
                pm.H.A1 = string.Empty;
        }

        internal static Task G(Exwg pm, Eedx pv)
        {
            pv.V.Reload();
            return Task.CompletedTask;
        }
    }
}
