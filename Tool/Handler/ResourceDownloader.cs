using ValmeRel;
using ValmeRel.TaskExt;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    abstract class ResourceDownloader
    {
        private static Task PendingWrite { get; set; }

        /// <summary>
        /// Waits for the previous background database write, reporting progress once per 1000 ms.
        /// It returns at once if no write has started yet.
        /// </summary>
        internal static async Task Wt(UrlProgressSink dym)
        {
            if (PendingWrite is null)
            {
                return;
            }
            await PendingWrite.TaskStatusAsync(1000, num => Obe.Msg(dym, string.Format(Tqzw.SavingFormat, num)));
        }

        /// <summary>
        /// An empty list starts no write and leaves the pending write in PendingWrite as it is.
        /// </summary>
        protected static async Task InsertData<T>(List<T> list, UrlProgressSink dym)
            where T : IUrlRow, new()
        {
            if (list.Count == 0)
            {
                return;
            }
            // The previous write must finish before PendingWrite is replaced, so only one bulk write runs at
            // a time and none is lost untracked.
            await Wt(dym);
            PendingWrite = Task.Run(() => DaUrl.InsertBulk(list));
        }

        /// <summary>
        /// Unlike InsertData, this still starts a write when the list is empty.
        /// </summary>
        protected static async Task UpdateData<T>(List<T> list, UrlProgressSink dym)
            where T : IUrlRow, new()
        {
            await Wt(dym);
            PendingWrite = Task.Run(() => DaUrl.Updates(list));
        }

        /// <summary>
        /// Returns only the items that were not yet downloaded when the call began. Returns an
        /// empty list when there are none or when cancellation was already requested.
        /// </summary>
        protected static async Task<List<T>> Start<T>(List<T> lists, ObjectKind typeEnum, UrlProgressSink dym, RunCancellation cts)
            where T : class, IDownloadItem
        {
            List<T> rs = lists.Where(p => !p.IsDown).ToList();
            if (rs.Count == 0)
            {
                return new List<T>();
            }
            if (CancelCheck.IsCancelled(cts))
            {
                return new List<T>();
            }
            await DownloadItems(rs, typeEnum, lists.Count, dym, cts);
            // Lets any write queued earlier finish before the caller compares against the
            // database.
            await Wt(dym);
            return rs;
        }

        static async Task DownloadItems<T>(List<T> lists, ObjectKind typeEnum, int total, UrlProgressSink dym, RunCancellation cts)
            where T : class, IDownloadItem
        {
            // Only the items that EarlierFetches.Exclude returns are fetched. When it returns none, nothing is
            // downloaded.
            List<T> items = EarlierFetches.Exclude(lists, dym, out List<T> downLoad);
            if (items.Count == 0)
            {
                return;
            }
            string typeName = Obe.KindName(typeEnum);
            string filePath = Obe.KindFolder(typeEnum);
            // This is the count already done, used as the progress offset. For example, total 500
            // with 120 items left gives 380, so progress reads 380+s out of 500.
            int downTotal = total - items.Count;
            int count = FetchThreads.Count();

            // ObjectKind.H items are fetched through PageFetcher.FetchAsync and every other type through ResourceFetcher.FetchAsync.
            Func<T, UrlProgressSink, RunCancellation, Task<RestResponse>> func = (item, rp, ct) => typeEnum == ObjectKind.H
                ? PageFetcher.FetchAsync<T>(item, rp, ct)
                : ResourceFetcher.FetchAsync<T>(item, rp, ct);

            // Runs up to count downloads at once. Each finished item goes to DownloadRecorder.Record before progress
            // is reported.
            await items.RunTaskParallelProcessingAsync(
                count,
                100,
                item => ObjectDownloader.DownloadAsync(item, filePath, func, dym, cts, typeEnum),
                v =>
                {
                    DownloadRecorder.Record(v, dym, typeEnum, new DownloadBatch());
                    return Task.CompletedTask;
                },
                new TaskParallelProcessingMessages<T>
                {
                    Start = () => Obe.Msg(dym, string.Format(Tw.DownloadStartFormat, typeName, downTotal, total)),
                    Processed = (item, s, t) => Obe.Msg(dym,
                        string.Format(Rwt.ItemProgressFormat, Bp.ProgressPrefix, typeName, downTotal + s, downTotal + t, total, item.ObjectUrl)),
                    End = () => Mpull.L(),
                    MethodsWait = d => Obe.Msg(dym, string.Format(Eypk.WaitingBatchSaveFormat, d))
                },
                cts.Source);
        }

        protected static readonly DownloadDb Da = new DownloadDb();
        protected static readonly UrlDb DaUrl = new UrlDb();
    }
}
