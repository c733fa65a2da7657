using System;
using System.Linq;
using ValmeRel;

namespace Main;

internal class Khwv
{
    internal static int[] A
    {
        get
        {
            int[] array = Syxd.Nf;
            int[] result = array;
            if (array == null)
            {
                // The parsed array is cached; a throw here leaves Syxd.Nf null so the next read
                // retries.
                result = (Syxd.Nf = new Rndde().Sm().T(44, 33).Split('.').Select(int.Parse)
                    .ToArray());
            }
            return result;
        }
    }
}
