using System.IO;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class RunKind
    {
        /// <summary>1 when an earlier run of this site left its records (an incremental run), else 0.</summary>
        internal static int Of(RunRequest m)
        {
            return File.Exists(Path.Combine(RunSettings.D5, RunState.WorkFolderName ?? "", "url.db")) ? 1 : 0;
        }
    }
}
