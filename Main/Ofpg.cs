using System;
using System.Linq;
using ValmeRel;

namespace Main;

internal class Ofpg
{
    internal static int[] W
    {
        get
        {
            int[] array = Ajni.S;
            int[] result = array;
            if (array == null)
            {
                // Parts are parsed in order; a trailing dot adds an empty part, which throws.
                result = (Ajni.S = new Kqbw().O().T(12, 47).Split('.').Select(int.Parse)
                    .ToArray());
            }
            return result;
        }
    }
}
