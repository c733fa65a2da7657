using System;
using System.Linq;
using ValmeRel;

namespace Main;

internal class Ynxaf
{
    internal static int[] K
    {
        get
        {
            int[] array = Zsqg.Dc;
            int[] result = array;
            if (array == null)
            {
                // Split on '.' and parse each part: "10.0.2" gives {10, 0, 2}.
                result = (Zsqg.Dc = new Ommml().Ly().T(91, 85).Split('.').Select(int.Parse)
                    .ToArray());
            }
            return result;
        }
    }
}
