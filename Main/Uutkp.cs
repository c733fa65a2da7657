using ValmeRel;

namespace Main;

internal class Uutkp
{
    internal static string On
    {
        get
        {
            // No cache: uses Wlmj.K and Ebi.Mj on each read, returning null on failure.
            string sn = string.Empty;
            return Wlmj.K.T(Ebi.Mj, out sn)
                ? sn
                : null;
        }
    }
}
