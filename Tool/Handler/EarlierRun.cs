using System.IO;
using Tool.Common;

namespace Tool.Handler
{
    internal static partial class EarlierRun
    {
        /// <summary>True when the previous run's fetched files stay: its records are there to use them.</summary>
        internal static bool HasRecords()
        {
            return File.Exists(Path.Combine(RunSettings.D5, RunState.WorkFolderName ?? "", "url.db"));
        }
    }
}
