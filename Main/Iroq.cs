using System;
using System.Linq;
using ValmeRel;

namespace Main;

internal class Iroq
{
    internal static int[] I
    {
        get
        {
            int[] array = Jtnj.Y;
            int[] result = array;
            if (array == null)
            {
                // Split on dots and parse each part: "3.14" yields {3, 14}, and a bad part throws.
                result = (Jtnj.Y = new Iqyk().Be().T(19, 1).Split('.').Select(int.Parse)
                    .ToArray());
            }
            return result;
        }
    }
}
