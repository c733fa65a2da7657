using ValmeRel;

namespace Main;

internal class Bfcy
{
    internal static string N
    {
        get
        {
            string text = Wyqmw.Is;
            string text2 = text;
            // Decodes once; Wyqmw.Is holds the result for later reads.
            if (text2 == null)
            {
                text = (Wyqmw.Is = new Eclq().Qs().T(25, 13));
            }
            return text;
        }
    }
}
