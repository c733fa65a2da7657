using ValmeRel;

namespace Main;

internal class Ibxi
{
    internal static string J
    {
        get
        {
            string text = Nkpe.Sq;
            string text2 = text;
            // Only a null cache triggers decoding; a stored value is reused as is.
            if (text2 == null)
            {
                text = (Nkpe.Sq = new Zdbv().Q6().T(39, 10));
            }
            return text;
        }
    }
}
