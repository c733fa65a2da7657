using ValmeRel;

namespace Main;

internal class Bmh
{
    internal static string G1
    {
        get
        {
            string text = Ttea.Fi;
            string text2 = text;
            // Decodes once with T(10, 95); later reads return Ttea.Fi.
            if (text2 == null)
            {
                text = (Ttea.Fi = new Udpa().I().T(10, 95));
            }
            return text;
        }
    }
}
