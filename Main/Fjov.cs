using ValmeRel;
namespace Main;
internal class Fjov
{
    internal static string Qa
    {
        get
        {
            string text = Jxqp.Dh;
            string text2 = text;
            // Builds Jxqp.Dh on first use; a stored non-null value is returned without
            // recomputing.
            if (text2 == null)
            {
                text = (Jxqp.Dh = new Tbkv().Yp().T(32, 21));
            }
            return text;
        }
    }
}
