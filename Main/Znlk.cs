using ValmeRel;

namespace Main;

internal class Znlk
{
    internal static string Oz
    {
        get
        {
            string text = Emds.Gk;
            string text2 = text;
            // Only a completed result is stored; if T throws, Gk stays null and the next read
            // retries.
            if (text2 == null)
            {
                text = (Emds.Gk = new Diay().O().T(10, 24));
            }
            return text;
        }
    }
}
