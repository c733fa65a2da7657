using System.Collections.Generic;
using System.Linq;
using ValmeRel;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    internal class ScanResultStore
    {
        private static readonly UrlDb DaUrl = new UrlDb();

        /// <summary>
        /// Merges the per-page scan results into one set and a list of page records, then stores
        /// both. An empty input still stores an empty page list and calls the final step in Save.
        /// </summary>
        internal static void Store(List<KeyValue<D60, ScanResult>> rs, Dictionary<string, string> pages)
        {
            var merged = new ScanResult();
            var pageRecords = new List<D21>();
            foreach (var item in rs)
            {
                var v = item.Value;
                merged.A7.AddRange(v.A7);
                merged.Pages.AddRange(v.Pages);

                // Resources whose URL is already a key in pages are dropped, since they are stored
                // as page records. Entries with a null URL are also dropped rather than passed to
                // ContainsKey, which would throw on null.
                var r1 = v.CssRefs.Where(p => p.LinkUrl != null && !pages.ContainsKey(p.LinkUrl)).ToList();
                merged.CssRefs.AddRange(r1);

                var r2 = v.ScriptRefs.Where(p => p.ScriptUrl != null && !pages.ContainsKey(p.ScriptUrl)).ToList();
                merged.ScriptRefs.AddRange(r2);
                merged.BgImageRefs.AddRange(v.BgImageRefs);
                merged.FontRefs.AddRange(v.FontRefs);
                merged.FlashRefs.AddRange(v.FlashRefs);
                merged.FileRefs.AddRange(v.FileRefs);

                var r9 = v.Stylesheets.Where(p => p.ObjectUrl != null && !pages.ContainsKey(p.ObjectUrl)).ToList();
                merged.Stylesheets.AddRange(r9);

                var r10 = v.Scripts.Where(p => p.ObjectUrl != null && !pages.ContainsKey(p.ObjectUrl)).ToList();
                merged.Scripts.AddRange(r10);

                merged.BgImages.AddRange(v.BgImages);
                merged.Fonts.AddRange(v.Fonts);
                merged.Flashes.AddRange(v.Flashes);
                merged.Files.AddRange(v.Files);

                // Two resource lists are kept only for pages whose key passes this check; for
                // other pages they are discarded.
                if (Irxlc.Dlp(item.Key.A1))
                {
                    merged.PictureRefs.AddRange(v.PictureRefs);
                    merged.Pictures.AddRange(v.Pictures);
                }
                pageRecords.Add(new D21 { _id = item.Key._id, PageGuid = item.Key.PageGuid });
            }
            Save(merged, pageRecords);
        }

        /// <summary>
        /// When the target is Mssql, only some lists are written, and A1, A3, A9 and A12 only when
        /// G17 is set. Every other target writes all of them. Page records are always written last,
        /// followed by Nwbs.B.
        /// </summary>
        static void Save(ScanResult model, List<D21> page)
        {
            if (RunSettings.G9 == JobKind.Mssql)
            {
                if (RunSettings.G17)
                {
                    ReferenceStore.StoreCssLinks(model.CssRefs);
                    ReferenceStore.StoreBackgrounds(model.BgImageRefs);
                }
                ReferenceStore.StorePictures(model.PictureRefs);
            }
            else
            {
                ReferenceStore.StoreCssLinks(model.CssRefs);
                ReferenceStore.StoreScripts(model.ScriptRefs);
                ReferenceStore.StoreBackgrounds(model.BgImageRefs);
                ReferenceStore.StorePictures(model.PictureRefs);
                ReferenceStore.StoreFonts(model.FontRefs);
                ReferenceStore.StoreFlash(model.FlashRefs);
                ReferenceStore.StoreFileLinks(model.FileRefs);
            }
            if (RunSettings.G9 == JobKind.Mssql)
            {
                if (RunSettings.G17)
                {
                    DaUrl.InsertBulk(model.Stylesheets);
                    DaUrl.InsertBulk(model.BgImages);
                }
                DaUrl.InsertBulk(model.Pictures);
            }
            else
            {
                DaUrl.InsertBulk(model.Stylesheets);
                DaUrl.InsertBulk(model.Scripts);
                DaUrl.InsertBulk(model.BgImages);
                DaUrl.InsertBulk(model.Pictures);
                DaUrl.InsertBulk(model.Fonts);
                DaUrl.InsertBulk(model.Flashes);
            }
            DaUrl.InsertBulk(page);
            Nwbs.B();
        }
    }
}
