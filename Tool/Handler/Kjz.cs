using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Kjz
    {
        internal static bool D { get; } = false;

        internal static string B(string s, RunCancellation cts, ProgressSink rpt)
        {
            return s;
        }
    }
}
