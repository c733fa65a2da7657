using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    internal class Fstn
    {
        /// <summary>
        /// Runs the cleanup stages on the shared RunState.C model in a fixed order; Onji.Fc runs last
        /// and takes no model.
        /// </summary>
        internal static bool ClearChars()
        {
            AppConfig md = RunState.C;

            Gdiip.C(md);
            Wvla.B(md);
            Oubo.A(md);
            Ssux.N(md);
            Ccadc.Y(md);
            Xhgw.Nr(md);
            Bbtr.E(md);
            Pnkf.Zb(md);
            Onji.Fc();

            return true;
        }
    }
}
