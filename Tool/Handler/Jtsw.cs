using System.Collections.Generic;
using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Jtsw
    {
        internal static void J(AppConfig md, List<string> us, string url)
        {
        }
    }
}
