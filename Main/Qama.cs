using ValmeRel;

namespace Main;

internal class Qama
{
    internal static string Y
    {
        get
        {
            string text = Ntoho.G;
            string text2 = text;
            // Stores the decoded string in Ntoho.G for later reads.
            if (text2 == null)
            {
                text = (Ntoho.G = new Wecck().Cb().T(46, 85));
            }
            return text;
        }
    }
}
