using ValmeRel;

namespace Main;

internal class Dlbo
{
    internal static string I
    {
        get
        {
            // No cache: uses Ycvw.F and Mrai.M on each read, returning null if T fails.
            string sn = string.Empty;
            return Ycvw.F.T(Mrai.M, out sn)
                ? sn
                : null;
        }
    }
}
