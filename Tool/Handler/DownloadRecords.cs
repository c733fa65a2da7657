using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class DownloadRecords
    {
        /// <summary>The download records by URL.</summary>
        internal static Dictionary<string, D60> ByUrl(ProgressSink rpt)
        {
            // Null URLs are dropped and duplicates keep the first record, so ToDictionary cannot
            // throw on a repeated key.
            return new DownloadDb().GetList<D60>().Where(p => p.ObjectUrl != null).GroupBy(p => p.ObjectUrl).ToDictionary(p => p.Key, p => p.First());
        }
    }
}
