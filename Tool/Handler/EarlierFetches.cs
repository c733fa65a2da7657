using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class EarlierFetches
    {
        /// <summary>
        /// The objects still to fetch. Those that an earlier run fetched (its record and file are
        /// still there) take that result and come back in downLoad instead.
        /// </summary>
        internal static List<T> Exclude<T>(List<T> list, UrlProgressSink dym, out List<T> downLoad) where T : class, IDownloadItem
        {
            var done = new DownloadDb().GetList<D60>()
                .Where(p => p.HttpStatusCode == 200 && p.IsDown && p.ObjectUrl != null && File.Exists(Obe.TempFile(p)))
                .GroupBy(p => p.ObjectUrl).ToDictionary(p => p.Key, p => p.First());
            downLoad = new List<T>();
            var rs = new List<T>();
            foreach (var item in list)
            {
                if (item.ObjectUrl != null && done.TryGetValue(item.ObjectUrl, out D60 d))
                {
                    item.IsDown = true;
                    item.HttpStatusCode = d.HttpStatusCode;
                    item.ContentType = d.ContentType;
                    item.TempFilePath = d.TempFilePath;
                    item.TempFileName = d.TempFileName;
                    downLoad.Add(item);
                }
                else
                {
                    rs.Add(item);
                }
            }
            return rs;
        }
    }
}
