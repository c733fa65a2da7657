using ValmeRel;

namespace Main;

internal class Ybwm
{
    internal static string V
    {
        get
        {
            // No cache: uses Lhge.N and Malm.X0 on each read, returning null on failure.
            string sn = string.Empty;
            return Lhge.N.T(Malm.X0, out sn)
                ? sn
                : null;
        }
    }
}
