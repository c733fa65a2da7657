using ValmeRel;

namespace Main;

internal class Nzeyj
{
    internal static string Sk
    {
        get
        {
            string text = Shc.Vs;
            string text2 = text;
            // The first read decodes the value and stores it in Shc.Vs.
            if (text2 == null)
            {
                text = (Shc.Vs = new Bwpn().Ss().T(43, 70));
            }
            return text;
        }
    }
}
