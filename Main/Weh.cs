using ValmeRel;

namespace Main;

internal class Weh
{
    internal static string G
    {
        get
        {
            string text = Dngp.Yc;
            string text2 = text;
            // Only the first successful decode is stored in Dngp.Yc.
            if (text2 == null)
            {
                text = (Dngp.Yc = new Jylz().A5().T(96, 73));
            }
            return text;
        }
    }
}
