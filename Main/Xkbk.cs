using ValmeRel;

namespace Main;

internal class Xkbk
{
    internal static string Lf
    {
        get
        {
            string text = Yzam.Hz;
            string text2 = text;
            // Stores the result in Yzam.Hz so T runs only once.
            if (text2 == null)
            {
                text = (Yzam.Hz = new Jorr().Bm().T(52, 85));
            }
            return text;
        }
    }
}
