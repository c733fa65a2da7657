using ValmeRel;

namespace Main;

internal class Pcqi
{
    internal static string L
    {
        get
        {
            string text = Zixi.E;
            string text2 = text;
            // Decodes only while Zixi.E is null; otherwise it returns the stored string.
            if (text2 == null)
            {
                text = (Zixi.E = new Wdjts().O0().T(36, 74));
            }
            return text;
        }
    }
}
