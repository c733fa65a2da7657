using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Stores the references a page scan found.</summary>
    internal static class ReferenceStore
    {
        /// <summary>
        /// One UrlDb instance is shared by every Store method.
        /// </summary>
        private static readonly UrlDb Db = new UrlDb();

        internal static void StoreCssLinks(List<D8> list) => Db.InsertBulk(list);

        internal static void StoreScripts(List<D10> list) => Db.InsertBulk(list);

        internal static void StoreBackgrounds(List<D12> list) => Db.InsertBulk(list);

        internal static void StorePictures(List<D16> list) => Db.InsertBulk(list);

        internal static void StoreFonts(List<D18> list) => Db.InsertBulk(list);

        internal static void StoreFlash(List<D14> list) => Db.InsertBulk(list);

        /// <summary>Stores the file links, and a file object for each new file URL.</summary>
        internal static void StoreFileLinks(List<D20A> list)
        {
            // Every link row is inserted, repeats included; only the D20 file objects below are
            // kept to one per URL.
            Db.InsertBulk(list);
            // Seeded with the URLs already stored, so Add is false both for those and for repeats
            // within list.
            var old = new HashSet<string>(Db.GetList<D20>().Select(p => p.ObjectUrl));
            Db.InsertBulk(list.Where(p => p.FileUrl != null && old.Add(p.FileUrl))
                .Select(p => new D20 { ObjectUrl = p.FileUrl, PageUrl = p.PageUrl, LinkFrom = p.LinkFrom }).ToList());
        }
    }
}
