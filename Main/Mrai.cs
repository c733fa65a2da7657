using System;
using System.Linq;
using ValmeRel;

namespace Main;

internal class Mrai
{
    internal static int[] M
    {
        get
        {
            int[] array = Pab.Y;
            int[] result = array;
            if (array == null)
            {
                // Empty decoded text splits into one empty part, so int.Parse throws
                // FormatException.
                result = (Pab.Y = new Qqpz().U7().T(89, 48).Split('.').Select(int.Parse)
                    .ToArray());
            }
            return result;
        }
    }
}
