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
    abstract class Dlb
    {
        private static Task Tk { get; set; }

        /// <summary>
        /// Waits for the previous background database write, reporting progress once per 1000 ms.
        /// It returns at once if no write has started yet.
        /// </summary>
        internal static async Task Wt(Dym dym)
        {
            if (Tk is null)
            {
                return;
            }
            await Tk.TaskStatusAsync(1000, num => Obe.Msg(dym, string.Format(Tqzw.K, num)));
        }

        /// <summary>
        /// An empty list starts no write and leaves the pending write in Tk as it is.
        /// </summary>
        protected static async Task InsertData<T>(List<T> list, Dym dym)
            where T : IDu, new()
        {
            if (list.Count == 0)
            {
                return;
            }
            // The previous write must finish before Tk is replaced, so only one bulk write runs at
            // a time and none is lost untracked.
            await Wt(dym);
            Tk = Task.Run(() => DaUrl.InsertBulk(list));
        }

        /// <summary>
        /// Unlike InsertData, this still starts a write when the list is empty.
        /// </summary>
        protected static async Task UpdateData<T>(List<T> list, Dym dym)
            where T : IDu, new()
        {
            await Wt(dym);
            Tk = Task.Run(() => DaUrl.Updates(list));
        }

        /// <summary>
        /// Returns only the items that were not yet downloaded when the call began. Returns an
        /// empty list when there are none or when cancellation was already requested.
        /// </summary>
        protected static async Task<List<T>> Start<T>(List<T> lists, Tem typeEnum, Dym dym, Cts cts)
            where T : class, IOb
        {
            List<T> rs = lists.Where(p => !p.IsDown).ToList();
            if (rs.Count == 0)
            {
                return new List<T>();
            }
            if (Ucxt.Cc(cts))
            {
                return new List<T>();
            }
            await Dd(rs, typeEnum, lists.Count, dym, cts);
            // Lets any write queued earlier finish before the caller compares against the
            // database.
            await Wt(dym);
            return rs;
        }

        static async Task Dd<T>(List<T> lists, Tem typeEnum, int total, Dym dym, Cts cts)
            where T : class, IOb
        {
            // Only the items that Dazz.Elt returns are fetched. When it returns none, nothing is
            // downloaded.
            List<T> items = Dazz.Elt(lists, dym, out List<T> downLoad);
            if (items.Count == 0)
            {
                return;
            }
            string typeName = Obe.Ttn(typeEnum);
            string filePath = Obe.Ttp(typeEnum);
            // This is the count already done, used as the progress offset. For example, total 500
            // with 120 items left gives 380, so progress reads 380+s out of 500.
            int downTotal = total - items.Count;
            int count = Sdc.A();

            // Tem.H items are fetched through Dep.Grs and every other type through Hsv.Grf.
            Func<T, Dym, Cts, Task<RestResponse>> func = (item, rp, ct) => typeEnum == Tem.H
                ? Dep.Grs<T>(item, rp, ct)
                : Hsv.Grf<T>(item, rp, ct);

            // Runs up to count downloads at once. Each finished item goes to Cuh.A before progress
            // is reported.
            await items.RunTaskParallelProcessingAsync(
                count,
                100,
                item => Wdp.Dah(item, filePath, func, dym, cts, typeEnum),
                v =>
                {
                    Cuh.A(v, dym, typeEnum, new Dlx());
                    return Task.CompletedTask;
                },
                new TaskParallelProcessingMessages<T>
                {
                    Start = () => Obe.Msg(dym, string.Format(Tw.Xx, typeName, downTotal, total)),
                    Processed = (item, s, t) => Obe.Msg(dym,
                        string.Format(Rwt.T, Bp.Cp, typeName, downTotal + s, downTotal + t, total, item.ObjectUrl)),
                    End = () => Mpull.L(),
                    MethodsWait = d => Obe.Msg(dym, string.Format(Eypk.T, d))
                },
                cts.M);
        }

        protected static readonly DtDa Da = new DtDa();
        protected static readonly DuDa DaUrl = new DuDa();
    }
}
