using System.Threading.Tasks;

namespace Main
{
    internal class Vfxq
    {
        /// <summary>At close: reads the browser's cookies and user agent into the settings and stores them.</summary>
        internal static async Task A(Exwg pm, Eedx pv)
        {
            if (pv.V.CoreWebView2 != null)
                await Ihcc.C(pm, pv);
            Jrrf.B(pm);
        }
    }
}
