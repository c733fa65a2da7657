using ValmeRel;

namespace Main;

internal class Hzq
{
    internal static string B
    {
        get
        {
            // Recomputed on every read from Hneh.X and Ofpg.W; null on failure.
            string sn = string.Empty;
            return Hneh.X.T(Ofpg.W, out sn)
                ? sn
                : null;
        }
    }
}
