using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Dwz
    {
        /// <summary>
        /// Gives each fetched object of the list its local path through cb; ext gives the extension
        /// of a file whose URL names none. The download records follow.
        /// </summary>
        internal static void A<T>(ref List<T> list, Action<T, Avfy> cb, Tem t, Func<T, string> ext, Avfy pm, Cts cts) where T : class, IOb
        {
            Obe.Msg(pm.Rpt, string.Format(Ius.A, "正在放置", Obe.Ttn(t)));
            foreach (var item in list.Where(p => p.IsDown && p.HttpStatusCode == 200))
            {
                if (Ucxt.Cc(cts))
                {
                    return;
                }
                pm.Ext = ext(item);
                cb(item, pm);
            }
            new DtDa().Update(list.Where(p => p.FileName != null && pm.Rs.ContainsKey(p.ObjectUrl)).Select(p => pm.Rs[p.ObjectUrl]).ToList());
        }
    }
}
