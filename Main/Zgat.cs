using ValmeRel;

namespace Main;

internal class Zgat
{
    internal static string Xe
    {
        get
        {
            string text = Nsly.N4;
            string text2 = text;
            // Stores the result in Nsly.N4 so decoding happens only once.
            if (text2 == null)
            {
                text = (Nsly.N4 = new Icjp().R().T(49, 84));
            }
            return text;
        }
    }
}
