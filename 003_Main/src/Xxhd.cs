using System.Collections.Generic;

namespace Main
{
    internal class Xxhd
    {
        /// <summary>Makes h the settings in force; Ihcc.A applies its cookies and user agent only after this.</summary>
        internal static void A(Fpph h)
        {
            Muaz.D = h == null ? new List<Fpph>() : new List<Fpph> { h };
        }
    }

}
