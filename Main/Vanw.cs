using ValmeRel;

namespace Main;

internal class Vanw
{
    internal static string N
    {
        get
        {
            string text = Fiupk.S;
            string text2 = text;
            // The first read fills Fiupk.S; later reads return it unchanged.
            if (text2 == null)
            {
                text = (Fiupk.S = new Yfjr().V4().T(27, 93));
            }
            return text;
        }
    }
}
