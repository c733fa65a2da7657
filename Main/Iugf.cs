using ValmeRel;

namespace Main;

internal class Iugf
{
    internal static string Tm
    {
        get
        {
            // No cache: reads Zfu.Hw and Ynxaf.K each time, returning null on failure.
            string sn = string.Empty;
            return Zfu.Hw.T(Ynxaf.K, out sn)
                ? sn
                : null;
        }
    }
}
