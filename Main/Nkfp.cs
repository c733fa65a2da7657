using ValmeRel;

namespace Main;

internal class Nkfp
{
    internal static string Bp
    {
        get
        {
            string text = Fous.Ah;
            string text2 = text;
            // Decodes once; later reads return the value in Fous.Ah.
            if (text2 == null)
            {
                text = (Fous.Ah = new Vvr().L().T(41, 46));
            }
            return text;
        }
    }
}
