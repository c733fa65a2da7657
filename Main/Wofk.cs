using ValmeRel;

namespace Main;

internal class Wofk
{
    internal static string U
    {
        get
        {
            // Not cached, so T runs on every read; the result is null when T returns false.
            string sn = string.Empty;
            return Wywq.G.T(Clod.O, out sn)
                ? sn
                : null;
        }
    }
}
