using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class LocalPaths
    {
        /// <summary>
        /// Gives each fetched object of the list its local path through cb; ext gives the extension
        /// of a file whose URL names none. The download records follow.
        /// </summary>
        internal static void Assign<T>(ref List<T> list, Action<T, PathStepContext> cb, ObjectKind t, Func<T, string> ext, PathStepContext pm, RunCancellation cts) where T : class, IDownloadItem
        {
            Obe.Msg(pm.Progress, string.Format(Ius.A, "正在放置", Obe.KindName(t)));
            foreach (var item in list.Where(p => p.IsDown && p.HttpStatusCode == 200))
            {
                if (CancelCheck.IsCancelled(cts))
                {
                    return;
                }
                pm.Ext = ext(item);
                cb(item, pm);
            }
            new DownloadDb().Update(list.Where(p => p.FileName != null && pm.Records.ContainsKey(p.ObjectUrl)).Select(p => pm.Records[p.ObjectUrl]).ToList());
        }
    }
}
