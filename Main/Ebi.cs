using System;
using System.Linq;
using ValmeRel;

namespace Main;

internal class Ebi
{
    internal static int[] Mj
    {
        get
        {
            int[] array = Fant.Lj;
            int[] result = array;
            if (array == null)
            {
                // A negative part such as "-1" parses, but any non-digit text throws
                // FormatException.
                result = (Fant.Lj = new Cjjt().H3().T(24, 93).Split('.').Select(int.Parse)
                    .ToArray());
            }
            return result;
        }
    }
}
