using System.IO;
using ValmeRel.ManageBases;

namespace Tool.Common
{
    /// <summary>The failed fetches (Eum) of the site being copied.</summary>
    internal class ErrorDb : LiteDbsBase
    {
        internal ErrorDb() : base(null)
        {
        }

        /// <summary>In the work folder of the current run, so one instance serves every run.</summary>
        protected override string DbFile => Path.Combine(RunSettings.D5, RunState.WorkFolderName ?? "", "error.db");
    }
}
