using ValmeRel;

namespace Main;

internal class Ltmyo
{
    internal static string Rg
    {
        get
        {
            // No cache: uses Ypph.Z and Khwv.A on each read, returning null on failure.
            string sn = string.Empty;
            return Ypph.Z.T(Khwv.A, out sn)
                ? sn
                : null;
        }
    }
}
