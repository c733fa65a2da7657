using ValmeRel;

namespace Main;

internal class Kyij
{
    internal static string Mp
    {
        get
        {
            // No cache: each read calls T with Oouf.Y0 and Iroq.I, returning null when T fails.
            string sn = string.Empty;
            return Oouf.Y0.T(Iroq.I, out sn)
                ? sn
                : null;
        }
    }
}
