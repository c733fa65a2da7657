using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Gckq
    {
        internal static void A(AppConfig md, List<string> urls)
        {
        }
    }
}
