using ValmeRel;
using Microsoft.Web.WebView2.WinForms;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class AutoVisit
    {
        /// <summary>
        /// One auto-visit step. It waits D4 seconds on the current page, queues that page's links
        /// at depth page + 1, then navigates to the next unvisited queued link.
        /// </summary>
        internal static async Task Step(BrowserContext pm)
        {
            if (pm.Settings == null || !pm.Settings.D1)
            {
                pm.MessageLabel.Text = "操作失败，请先在常规设置中启用自动访问";
                return;
            }

            var wv = pm.PrimaryWebView;
            var md = BrowserExt.TagGet(wv).QueueEntry;
            var page = md?.B ?? 1; //从1开始
            var maxDepth = pm.Settings.D2;
            // D2 is the maximum depth. A page deeper than D2 ends the run instead of being
            // crawled.
            if (page > maxDepth)
            {
                Dialogs.Message(pm.Window, "自动访问已达到指定访问次数，停止访问", 8000);
                return;
            }

            var bgw = new BackgroundWorker
            { WorkerReportsProgress = true };
            bgw.DoWork += (s, e) =>
            {
            };
            bgw.RunWorkerAsync();

            var tt = pm.Settings.D4.ToInt(2);
            pm.AutoVisitLabel.Text = string.Format("页面自动访问：{0}/{1}秒", 0, tt);
            var num = 0;
            // This timer only updates the seconds shown in the label. The real wait is the Delay
            // below; the timer is stopped and released when it ends, also when it throws.
            var tmr = new Timer();
            tmr.Interval = 1000;
            tmr.Enabled = true;
            tmr.Tick += (s, e) =>
            {
                num++;
                pm.AutoVisitLabel.Text = string.Format("页面自动访问：{0}/{1}秒", num, tt);
            };
            tmr.Start();
            // D4 is in seconds and is converted to milliseconds. For example, 3 gives a 3000 ms
            // wait.
            var sp = (pm.Settings.D4 * 1000).ToInt(1);
            try
            {
                await pm.Delay(sp);
            }
            finally
            {
                tmr.Stop();
                tmr.Dispose();
            }
            // The label is forced to the full count because the tick count can fall one short of
            // it.
            pm.AutoVisitLabel.Text = string.Format("页面自动访问：{0}/{1}秒", tt, tt);

            await LinkCollector.Collect(pm, wv, page + 1);

            VisitNext(pm, wv, md);
        }

        /// <summary>
        /// Marks m as visited and refreshes the queue counter. It then loads the lowest-depth
        /// unvisited link that differs from the current page.
        /// </summary>
        private static void VisitNext(BrowserContext pm, WebView2 wv, Mrxb m)
        {
            if (pm.IsCancel())
            {
                Dialogs.Message(pm.Window, "停止访问成功", 8000);
                return;
            }

            var lis = VisitQueue.MarkVisited(pm, m);
            var lis1 = lis.Where(p => !p.C).ToList();
            BrowserUrlRules.ShowQueueCount(pm, lis.Count - lis1.Count, lis.Count);
            // Ordering by depth B means a shallower link is always visited before a deeper one.
            var md = wv == null ? null : lis1.Where(p => p.A.NotEquals(wv.Source.ToString())).OrderBy(p => p.B).FirstOrDefault();
            if (md == null || wv == null)
            {
                pm.MessageLabel.Text = "队列中的链接已空";
                return;
            }

            // Checked again so that a stop requested during the queue update does not start
            // another page load.
            if (pm.IsCancel())
            {
                Dialogs.Message(pm.Window, "停止访问成功", 8000);
                return;
            }
            
            wv.Source = md.A.ToUri();
            // The tag now points at the entry being loaded, so the next step can read its depth
            // and mark it visited.
            BrowserExt.TagSet(wv, p =>
            {
                p.QueueEntry = md;
            });
        }
    }
}
