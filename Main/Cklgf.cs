using ValmeRel;

namespace Main;

internal class Cklgf
{
    internal static string Cp
    {
        get
        {
            string text = Vwco.D;
            string text2 = text;
            // Stores the result in Vwco.D so T runs only once.
            if (text2 == null)
            {
                text = (Vwco.D = new Wfuh().Mu().T(72, 27));
            }
            return text;
        }
    }
}
