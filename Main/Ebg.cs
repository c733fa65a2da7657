using ValmeRel;

namespace Main;

internal class Ebg
{
    internal static string R
    {
        get
        {
            string text = Fewf.Mj;
            string text2 = text;
            // The first read stores the decoded result in Fewf.Mj.
            if (text2 == null)
            {
                text = (Fewf.Mj = new Hgztj().Y3().T(90, 64));
            }
            return text;
        }
    }
}
