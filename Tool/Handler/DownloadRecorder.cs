using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class DownloadRecorder
    {
        /// <summary>Records a fetched batch: a download record per object, an error record per failure.</summary>
        internal static void Record<T>(List<T> list, UrlProgressSink dym, ObjectKind t, DownloadBatch m) where T : class, IDownloadItem
        {
            // Existing record ids by URL. Null URLs are left out because they cannot be keys, and
            // duplicate URLs keep the first id.
            var old = new DownloadDb().GetList<D60>().Where(p => p.ObjectUrl != null).GroupBy(p => p.ObjectUrl).ToDictionary(p => p.Key, p => p.First()._id);
            // Only fetched objects get a record; unfetched ones get neither a record nor an error.
            foreach (var p in list.Where(p => p.IsDown))
            {
                // FileCustomType is 1 for kind H, 3 for Sd, and otherwise 10 plus the kind's
                // value; a kind of value 4 gives 14.
                var r = new D60
                {
                    ObjectUrl = p.ObjectUrl,
                    PageUrl = p.PageUrl,
                    TempFilePath = p.TempFilePath,
                    TempFileName = p.TempFileName,
                    ContentType = p.ContentType,
                    HttpStatusCode = p.HttpStatusCode,
                    IsDown = p.IsDown,
                    LinkFrom = p.LinkFrom,
                    FileCustomType = t == ObjectKind.H ? 1 : t == ObjectKind.Sd ? 3 : 10 + (int)t,
                    FileHeaderName = (p as D20)?.FileHeaderName,
                };
                // A known URL keeps its id, so the record is updated instead of duplicated.
                if (old.TryGetValue(p.ObjectUrl, out int id))
                {
                    r._id = id;
                    m.UpdatedRecords.Add(r);
                }
                else
                {
                    m.NewRecords.Add(r);
                }
                // Any status other than 200 also gets an error record, including 0 when no
                // response came back.
                if (p.HttpStatusCode != 200)
                {
                    m.Errors.Add(new Eum { ObjectUrl = p.ObjectUrl, PageUrl = p.PageUrl, HttpStatusCode = p.HttpStatusCode });
                }
            }
            // The batch is handed on only after every record has been sorted into it.
            Das.A(m);
        }
    }
}
