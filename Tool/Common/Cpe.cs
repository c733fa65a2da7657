using System;
using HtmlAgilityPack;
using ValmeRel;

namespace Tool.Common
{
    internal static partial class Cpe
    {
        /// <summary>The title of the page at url, or null when it cannot be fetched.</summary>
        internal static string GetPageTitle(string url, bool b)
        {
            try
            {
                var res = new DwrRestSharp.HttpRequestClient().GetHttpRequestAsync(url).Result;
                return res.IsSuccessful ? res.Content.GetHtmlTitle() : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The page's text as saved; no rule of the configuration changes it here.</summary>
        internal static string Rjd(string s)
        {
            return s;
        }

        /// <summary>True for a node that the page rules remove; none is named here.</summary>
        internal static bool IsRemovedNode(HtmlNode node)
        {
            return false;
        }

        /// <summary>Opens the output folder of the last run with act.</summary>
        internal static void OpenOutputFolder(Action<string> act)
        {
            if (RunState.OutputPath.HasValue())
            {
                act(RunState.OutputPath);
            }
        }
    }
}
