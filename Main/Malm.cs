using System;
using System.Linq;
using ValmeRel;

namespace Main;

internal class Malm
{
    internal static int[] X0
    {
        get
        {
            int[] array = Fosnu.J;
            int[] result = array;
            if (array == null)
            {
                // Split on '.' and parse: "2.5" gives {2, 5}, and a failure caches nothing.
                result = (Fosnu.J = new Yezh().H1().T(66, 4).Split('.').Select(int.Parse)
                    .ToArray());
            }
            return result;
        }
    }
}
