using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class LocalPathSteps
    {
        /// <summary>
        /// Builds one shared parameter object for this report and passes it, together with cts, to
        /// each step in order. The Mssql target runs fewer steps, and MssqlBackgroundPaths runs only when G17 is
        /// set.
        /// </summary>
        internal static void Run(ProgressSink rpt, RunCancellation cts)
        {
            var rs = DownloadRecords.ByUrl(rpt);
            var pm = new PathStepContext { Progress = rpt, Records = rs };

            if (RunSettings.G9 == JobKind.Mssql)
            {
                MssqlPagePaths.Assign(pm, cts);
                MssqlPicturePaths.Assign(pm, cts);

                if (RunSettings.G17)
                {
                    MssqlBackgroundPaths.Assign(pm, cts);
                }
            }
            else
            {
                PagePaths.Assign(pm, cts);
                StylesheetPaths.Assign(pm, cts);
                ScriptPaths.Assign(pm, cts);
                PicturePaths.Assign(pm, cts);
                BackgroundPaths.Assign(pm, cts);
                FontPaths.Assign(pm, cts);
                FlashPaths.Assign(pm, cts);
                FilePaths.Assign(pm, cts);
                OutputCopier.CopyFetched(rpt);
            }
        }
    }
}
