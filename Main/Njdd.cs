using ValmeRel;

namespace Main;

internal class Njdd
{
    internal static string P0
    {
        get
        {
            string text = Mfjqj.S7;
            string text2 = text;
            // The first read decodes Zbxy data with T(70, 57) and stores it in Mfjqj.S7.
            if (text2 == null)
            {
                text = (Mfjqj.S7 = new Zbxy().I().T(70, 57));
            }
            return text;
        }
    }
}
