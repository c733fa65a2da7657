using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Kjz
    {
        internal static bool D { get; } = false;

        internal static string B(string s, Cts cts, Rpt rpt)
        {
            return s;
        }
    }
}
