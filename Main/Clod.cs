using System;
using System.Linq;
using ValmeRel;

namespace Main;

internal class Clod
{
    internal static int[] O
    {
        get
        {
            int[] array = Auht.G;
            int[] result = array;
            if (array == null)
            {
                // The decoded text is split on dots and each part parsed; a non-numeric part
                // throws FormatException and nothing is cached.
                result = (Auht.G = new Yxhc().L().T(4, 36).Split('.').Select(int.Parse)
                    .ToArray());
            }
            return result;
        }
    }
}
