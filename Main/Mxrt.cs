using ValmeRel;

namespace Main;

internal class Mxrt
{
    internal static string Wv
    {
        get
        {
            string text = Evdsl.Tj;
            string text2 = text;
            // The first read stores the decoded result in Evdsl.Tj.
            if (text2 == null)
            {
                text = (Evdsl.Tj = new Xbsp().O().T(6, 36));
            }
            return text;
        }
    }
}
