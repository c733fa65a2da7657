using System.IO;
using ValmeRel.ManageBases;

namespace Tool.Common
{
    /// <summary>The download records (D60) of the site being copied.</summary>
    internal class DownloadDb : LiteDbsBase
    {
        internal DownloadDb() : base(null)
        {
        }

        /// <summary>In the work folder of the current run, so one instance serves every run.</summary>
        protected override string DbFile => Path.Combine(RunSettings.D5, RunState.WorkFolderName ?? "", "down.db");
    }
}
