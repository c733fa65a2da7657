using ValmeRel;

namespace Main;

internal class Kxye
{
    internal static string Ey
    {
        get
        {
            string text = Gavni.B4;
            string text2 = text;
            // Decodes once, then returns the value held in Gavni.B4.
            if (text2 == null)
            {
                text = (Gavni.B4 = new Jiiv().V().T(66, 36));
            }
            return text;
        }
    }
}
