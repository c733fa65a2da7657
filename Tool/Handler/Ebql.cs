/*
 * Passes the model and the whole URL list to Gckq, then the model and the single URL to four later
 * stages in order, and returns true.
 */
using System.Collections.Generic;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Ebql
    {
        internal static bool FixTemp(AppConfig md, List<string> urls, string url)
        {

            Gckq.A(md, urls);

            Fbe.A(md, url);

            Thi.A(md, url);
            Hbk.A(md, url);
            Edh.A(md, url);

            return true;
        }

    }
}
