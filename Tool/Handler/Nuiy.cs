using Tool.Models;

namespace Tool.Handler
{
    internal static class Nuiy
    {
        /// <summary>Sets up the run's folders from the request.</summary>
        internal static void I(RunRequest m)
        {
            Wiug.Init(m);
        }
    }
}
