using ValmeRel;
using Microsoft.Web.WebView2.Core;
using System;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Main
{
    internal class BrowserUrlRules
    {
        /// <summary>
        /// Checks every second until the browser core is ready. There is no timeout.
        /// </summary>
        internal static async Task WaitReady(BrowserView pm)
        {
            while (true)
            {
                if (pm.IsReady)
                {
                    break;
                }

                await Task.Delay(1000);
            }
        }

        /// <summary>
        /// 与规则进行校验
        /// </summary>
        internal static bool CheckUrl(BrowserContext pm, string url, out string newUrl, out int ept, bool ih)
        {
            // ept tells why a link was rejected: 0 = not http/https or unparseable, 1 = host not
            // in B1, 2 = path not in B2, 3 = path matches B3, -1 = passed.
            newUrl = null;

            var u = url.Trim();
            /*必须是http或者https*/
            if (!u.IsHttpUrl())
            {
                ept = 0;
                return false;
            }

            // Everything from FragmentMark.Value onward is cut off. URLs that differ only after it therefore
            // become the same queued link.
            var ir = u.IndexOf(FragmentMark.Value);
            if (ir > -1)
            {
                u = u.Substring(0, ir);
            }

            var uri = u.ToUri();
            if (uri == null)
            {
                ept = 0;
                return false;
            }

            // When ih is false, only the scheme and parse checks apply.
            if (ih) //主域名开启状态下，才进行校验
            {
                var ls = pm.Settings?.B1;
                // An empty list means no restriction. B1 is an allow-list for the host, B2 is an
                // allow-list for path plus query, and B3 is a deny-list for path plus query. All
                // three use wildcard patterns.
                if (ls.HasRow())
                {
                    var h = uri.Host;
                    if (!ls.Exists(p => h.IsContainsWildcard(p)))
                    {
                        ept = 1;
                        return false;
                    }
                }

                var allowedPaths = pm.Settings?.B2;
                if (allowedPaths.HasRow())
                {
                    var h = uri.PathAndQuery;
                    if (!allowedPaths.Exists(p => h.IsContainsWildcard(p)))
                    {
                        ept = 2;
                        return false;
                    }
                }

                var deniedPaths = pm.Settings?.B3;
                if (deniedPaths.HasRow())
                {
                    var h = uri.PathAndQuery;
                    if (deniedPaths.Exists(p => h.IsContainsWildcard(p)))
                    {
                        ept = 3;
                        return false;
                    }
                }
            }

            newUrl = u;
            ept = -1;
            return true;
        }

        /// <summary>
        /// Shows visited over total, for example "3/10".
        /// </summary>
        internal static void ShowQueueCount(BrowserContext pm, int ps, int tt)
        {
            pm.StatusLabel.Text = string.Format("缓存队列：{0}/{1}", ps, tt);
        }

        /// <summary>
        /// Returns null for any G9 value other than K or L.
        /// </summary>
        internal static string C(Uri uri)
        {
            var eh5 = RunSettings.G9;
            if (eh5 == JobKind.K)
            {
                return string.Format(Wyjk.X, RunSettings.D5, uri.Host);
            }

            if (eh5 == JobKind.L)
            {
                return string.Format(Cydsq.Ft, RunSettings.D5, uri.Host);
            }

            return null;
        }

        /// <summary>
        /// Returns false whenever ih is false. Otherwise IsInSkippedHosts tests the host against the E3 list.
        /// </summary>
        internal static bool IsSkippedHost(Fpph h, string ht, bool ih)
        {
            if (!ih)
            {
                return false;
            }

            return IsInSkippedHosts(h, ht);
        }

        internal static bool IsInSkippedHosts(Fpph h, string ht)
        {
            return HostWildcard.IsMatch(h.E3, ht);
        }
    }
}
