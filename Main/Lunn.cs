using ValmeRel;

namespace Main;

internal class Lunn
{
    internal static string Tg
    {
        get
        {
            string text = Keyt.Af;
            string text2 = text;
            // Decodes only when Keyt.Af is null; otherwise it returns the stored string.
            if (text2 == null)
            {
                text = (Keyt.Af = new Lbia().V2().T(48, 43));
            }
            return text;
        }
    }
}
