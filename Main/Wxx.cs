using ValmeRel;

namespace Main;

internal class Wxx
{
    internal static string L1
    {
        get
        {
            string text = Wkai.Np;
            string text2 = text;
            // Decodes only when Wkai.Np is null; otherwise it returns the stored string.
            if (text2 == null)
            {
                text = (Wkai.Np = new Zxtp().Ko().T(6, 27));
            }
            return text;
        }
    }
}
