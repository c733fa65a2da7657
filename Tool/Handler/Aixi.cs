using System;
using System.Collections.Generic;
using Tool.Common;

namespace Tool.Handler
{
    internal static partial class Aixi
    {
        internal static void A(Func<List<Vte>> list)
        {
        }
    }
}
