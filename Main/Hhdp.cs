using ValmeRel;

namespace Main;

internal class Hhdp
{
    internal static string Jj
    {
        get
        {
            // Each read recomputes from Herh.Zl and Jyxb.D5, returning null on failure.
            string sn = string.Empty;
            return Herh.Zl.T(Jyxb.D5, out sn)
                ? sn
                : null;
        }
    }
}
