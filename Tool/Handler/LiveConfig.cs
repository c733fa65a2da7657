using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class LiveConfig
    {
        /// <summary>The configuration the run uses: the live one.</summary>
        internal static AppConfig Current => RunState.C ?? (RunState.C = new AppConfig(true));
    }
}
