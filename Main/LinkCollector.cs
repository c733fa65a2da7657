using ValmeRel;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Main
{
    internal class LinkCollector
    {
        /// <summary>
        /// Collects links from the loaded page and queues them at depth a as auto-visit entries (b
        /// = 1).
        /// </summary>
        internal static async Task Collect(BrowserContext pm, WebView2 wv, int a)
        {
            if (pm.IsCancel())
                return;

            var s = (BrowserTag) wv.Tag;
            // A tag whose IsHtmlPage is false turns link collection off for this browser. A missing tag
            // does not.
            if (s != null && !s.IsHtmlPage)
                return;

            if (pm.IsCancel())
                return;
            var lis = await GetLinks(pm, wv);
            if (pm.IsCancel())
                return;
            VisitQueue.Enqueue(pm, lis, a, 1);
        }

        internal static async Task<List<string>> GetLinks(BrowserContext pm, WebView2 wv)
        {
            var rs = new List<string>();
            // The script result comes back JSON-encoded. A string holding an array therefore
            // arrives quoted and escaped, and the Replace and Trim remove that outer layer before
            // parsing.
            var rp = await RunLinkScript(wv);
            if (rp.HasValue())
            {
                var url = wv.Source.ToString();
                var lis = (JsonConvert.DeserializeObject<List<string>>(rp.Replace(@"\""", "\"").Trim('\"')) ?? new List<string>())
                    .Select(p =>
                    {
                        // Invalid links, links rejected by the rules and the current page's own
                        // URL become null and are dropped. The hash set also collapses duplicates.
                        if (!p.IsAbsoluteHttpUrl())
                        {
                            return null;
                        }

                        if (!BrowserUrlRules.CheckUrl(pm, p, out var newUrl, out _, true))
                        {
                            return null;
                        }

                        if (newUrl.IsEquals(url))
                        {
                            return null;
                        }

                        return newUrl;
                    })
                    .Where(p => p != null)
                    .ToHashSetNew();

                rs.AddRange(lis);
            }

            return rs;
        }

        /// <summary>
        /// Any script failure gives null, which GetLinks treats as a page with no links.
        /// </summary>
        private static async Task<string> RunLinkScript(WebView2 wv)
        {
            try
            {
                return await wv.ExecuteScriptAsync(Resx.GetAllUrls);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
