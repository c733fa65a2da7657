using System.IO;
using ValmeRel.ManageBases;

namespace Tool.Common
{
    /// <summary>The URL database of the site being copied: references, objects and pages.</summary>
    internal class UrlDb : LiteDbsBase
    {
        internal UrlDb() : base(null)
        {
        }

        /// <summary>In the work folder of the current run, so one instance serves every run.</summary>
        protected override string DbFile => Path.Combine(RunSettings.D5, RunState.WorkFolderName ?? "", "url.db");
    }
}
