using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class FileDownloader : ResourceDownloader
    {
        internal static async Task Run(UrlProgressSink dym, RunCancellation cts)
        {
            Obe.Msg(dym, Ltv.ReadingFiles);
            var a = DaUrl.GetList<D20>();

            Obe.Msg(dym, Vfih.ReusingDownloads);
            // Only successful downloads whose temp file still exists on disk are reused.
            var b = Da.GetList<D60>()
                .Where(p => p.HttpStatusCode == 200 && p.IsDown &&
                            File.Exists(string.Format(Hdnm.DataPathFormat, RunSettings.D5, p.TempFilePath, p.TempFileName)))
                .ToList();

            // This runs before Start and copies IsDown, which is always true here, into the
            // matching D20 rows. Start therefore skips them rather than downloading them again.
            // Only entries with identical ObjectUrl match.
            var row = a.Join(b, p => p.ObjectUrl, p => p.ObjectUrl, (p, q) =>
            {
                p.TempFilePath = q.TempFilePath;
                p.TempFileName = q.TempFileName;
                p.HttpStatusCode = q.HttpStatusCode;
                p.ContentType = q.ContentType;
                p.FileExtensionName = q.FileExtensionName;
                p.IsDown = q.IsDown;
                p.FilePath = q.FilePath;
                p.FileName = q.FileName;
                p.Md5Value = q.Md5Value;
                p.FileCustomType = q.FileCustomType;
                p.A1 = q.A1;
                p.ResUrl = q.ResUrl;
                p.FileHeaderName = q.FileHeaderName;
                p.LinkFrom = q.LinkFrom;
                return p;
            }).ToList();


            Obe.Msg(dym, Grp.DownloadingFiles);
            List<D20> c = await Start(a, ObjectKind.Dgr, dym, cts);
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }

            // The joined rows are the same objects taken from a. They are saved together with the
            // newly processed ones in one update.
            c.AddRange(row);

            await UpdateData(c, dym);
        }
    }
}
