using ValmeRel;

namespace Main;

internal class Sfmy
{
    internal static string Os
    {
        get
        {
            string text = Loxq.Y;
            string text2 = text;
            // Stores the decoded string so later reads skip T.
            if (text2 == null)
            {
                text = (Loxq.Y = new Yixe().Vx().T(44, 81));
            }
            return text;
        }
    }
}
