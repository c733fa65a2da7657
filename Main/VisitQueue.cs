using ValmeRel;
using LiteDB;
using System.Collections.Generic;
using System.Linq;
using Tool.Handler;
using Tool.Models;
using Tool.Common;

namespace Main
{
    internal class VisitQueue
    {
        /// <summary>
        /// 获取某一个主域名下的队列集合
        /// </summary>
        internal static Mrxb LoadRoot(BrowserContext pm)
        {
            #region CacheUrl

            // Opens the queue store under Gv.Dr and replaces pm.QueueStore on every call.
            pm.QueueStore = new VisitQueueDb(Gv.Dr);
            var li = pm.QueueStore.GetList();
            // The start URL keys its root entry. When missing, the root is created at depth 1 and
            // marked unvisited.
            var uq = li.FirstOrDefault(p => p.A == pm.StartUrl);
            if (uq == null)
            {
                uq = new Mrxb
                {
                    A = pm.StartUrl,
                    B = 1,
                    C = false
                };
                pm.QueueStore.Add(uq);
            }

            /*设置显示的任务数*/
            if (pm.Settings.D1)
            {
                // Counts come from the list read before a new root was added, so that root is left
                // out until the next refresh.
                BrowserUrlRules.ShowQueueCount(pm, li.Count(p => p.C), li.Count);
            }

            return uq;

            #endregion
        }

        /*插入缓存队列中，如果数据量没达到指定的缓存量继续添加*/
        internal static List<Mrxb> Enqueue(BrowserContext pm, List<string> lis, int a, int b)
        {
            // Returns only the entries actually inserted. It is empty when nothing is new.
            var res = new List<Mrxb>();

            if (lis.Count == 0)
            {
                return res;
            }

            // b == 1 marks auto-visit links. Only those are limited by maximum depth D2 and cache
            // size D3.
            var isAutoVisit = b == 1;
            if (isAutoVisit && a > pm.Settings.D2)
            {
                return res;
            }

            var rs = lis.Select(li => new Mrxb
            {
                A = li,
                B = a,
                C = false,
                D = b
            }).ToList();

            pm.QueueStore.Excute(db =>
            {
                var cu = db.FindAll().ToList();
                var cu1 = int.MaxValue;
                if (isAutoVisit)
                {
                    // Free room is D3 minus the number stored, never below 0. For example, D3 =
                    // 100 with 95 stored lets 5 of 8 new links in.
                    cu1 = pm.Settings.D3 - cu.Count;
                    if (cu1 < 0)
                    {
                        cu1 = 0;
                    }

                    if (cu1 <= 0)
                    {
                        return;
                    }
                }


                // Links whose URL is already stored are skipped. Take keeps the first ones in list
                // order.
                var cu2 = rs.Except(cu, p => p.A, p => p.A).Take(cu1).ToList();
                if (cu2.Count <= 0)
                {
                    return;
                }

                db.InsertBulk(cu2);
                res.AddRange(cu2);
            });


            return res;
        }

        /// <summary>
        /// Marks m visited and saves it only once, then returns the whole queue.
        /// </summary>
        internal static List<Mrxb> MarkVisited(BrowserContext pm, Mrxb m)
        {
            if (m != null)
            {
                if (!m.C)
                {
                    m.C = true;
                    pm.QueueStore.Update(m);
                }
            }

            return pm.QueueStore.GetList();
        }
    }
}
