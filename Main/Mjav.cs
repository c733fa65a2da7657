using System;
using System.Linq;
using ValmeRel;

namespace Main;

internal class Mjav
{
    internal static int[] H
    {
        get
        {
            int[] array = Olvd.Du;
            int[] result = array;
            if (array == null)
            {
                // Splits on '.' then parses each piece: "1.2" gives {1, 2}, while "1..2" yields an
                // empty piece that throws.
                result = (Olvd.Du = new Ciiw().O().T(20, 5).Split('.').Select(int.Parse)
                    .ToArray());
            }
            return result;
        }
    }
}
