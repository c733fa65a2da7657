using ValmeRel;

namespace Main;

internal class Aoxx
{
    internal static string Cz
    {
        get
        {
            string text = Ewcqv.K;
            string text2 = text;
            // Decodes only while Ewcqv.K is null; otherwise it returns the stored string.
            if (text2 == null)
            {
                text = (Ewcqv.K = new Rfky().I().T(15, 66));
            }
            return text;
        }
    }
}
