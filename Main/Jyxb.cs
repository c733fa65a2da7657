using System;
using System.Linq;
using ValmeRel;

namespace Main;

internal class Jyxb
{
    internal static int[] D5
    {
        get
        {
            int[] array = Mlike.O;
            int[] result = array;
            if (array == null)
            {
                // Each dot-separated part goes through int.Parse; a part outside the int range
                // throws OverflowException and nothing is cached.
                result = (Mlike.O = new Zbc().O().T(26, 99).Split('.').Select(int.Parse)
                    .ToArray());
            }
            return result;
        }
    }
}
