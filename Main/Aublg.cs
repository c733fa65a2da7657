using ValmeRel;

namespace Main;

internal class Aublg
{
    internal static string X9
    {
        get
        {
            string text = Axfw.Un;
            string text2 = text;
            // Decodes only while Axfw.Un is null; otherwise the stored value is returned.
            if (text2 == null)
            {
                text = (Axfw.Un = new Wldn().Ab().T(87, 82));
            }
            return text;
        }
    }
}
