using ValmeRel;

namespace Main;

internal class Xlglz
{
    internal static string D
    {
        get
        {
            string text = Hwye.Xe;
            string text2 = text;
            // Decodes once and stores the result in Hwye.Xe, so later reads skip T.
            if (text2 == null)
            {
                text = (Hwye.Xe = new Zywz().T0().T(45, 61));
            }
            return text;
        }
    }
}
