using ValmeRel;

namespace Main;

internal class Zkzd
{
    internal static string U
    {
        get
        {
            string text = Uakn.Fj;
            string text2 = text;
            // Decodes once; later reads return the value in Uakn.Fj.
            if (text2 == null)
            {
                text = (Uakn.Fj = new Ldgz().Gf().T(84, 15));
            }
            return text;
        }
    }
}
