using ValmeRel;

namespace Main;

internal class Wdklx
{
    internal static string Sn
    {
        get
        {
            string text = Xguz.D2;
            string text2 = text;
            // The first read decodes the Lpwg data and keeps it in Xguz.D2.
            if (text2 == null)
            {
                text = (Xguz.D2 = new Lpwg().A().T(82, 92));
            }
            return text;
        }
    }
}
