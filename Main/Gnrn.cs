using ValmeRel;

namespace Main;

internal class Gnrn
{
    internal static string J
    {
        get
        {
            string text = Gvp.Ny;
            string text2 = text;
            // The result is stored, so T(23, 58) runs once per successful decode.
            if (text2 == null)
            {
                text = (Gvp.Ny = new Ofhp().Ni().T(23, 58));
            }
            return text;
        }
    }
}
