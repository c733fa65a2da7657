using ValmeRel;

namespace Main;

internal class Wcsh
{
    internal static string Q2
    {
        get
        {
            // Recomputed on each read from Bzam.W and Mjav.H; null when T returns false.
            string sn = string.Empty;
            return Bzam.W.T(Mjav.H, out sn)
                ? sn
                : null;
        }
    }
}
