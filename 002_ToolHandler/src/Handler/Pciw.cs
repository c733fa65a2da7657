using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Stores the references a page scan found.</summary>
    internal static class Pciw
    {
        private static readonly DuDa Db = new DuDa();

        internal static void Aa1(List<D8> list) => Db.InsertBulk(list);

        internal static void Aa2(List<D10> list) => Db.InsertBulk(list);

        internal static void Aa3(List<D12> list) => Db.InsertBulk(list);

        internal static void Aa4(List<D16> list) => Db.InsertBulk(list);

        internal static void Aa5(List<D18> list) => Db.InsertBulk(list);

        internal static void Aa6(List<D14> list) => Db.InsertBulk(list);

        /// <summary>Stores the file links, and a file object for each new file URL.</summary>
        internal static void Aa16(List<D20A> list)
        {
            Db.InsertBulk(list);
            var old = new HashSet<string>(Db.GetList<D20>().Select(p => p.ObjectUrl));
            Db.InsertBulk(list.Where(p => p.FileUrl != null && old.Add(p.FileUrl))
                .Select(p => new D20 { ObjectUrl = p.FileUrl, PageUrl = p.PageUrl, LinkFrom = p.LinkFrom }).ToList());
        }
    }
}
