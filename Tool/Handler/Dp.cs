using ValmeRel;
using ValmeRel.Randoms;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class Dp : ResourceDownloader
    {
        internal static async Task A(UrlProgressSink dym, RunCancellation cts)
        {
            Obe.Msg(dym, string.Format(Ius.A, Wa.Reading, Qk.PictureLabel));
            var a = DaUrl.GetList<D16>();
            // This must run before the dictionary is built, because B appends its new rows to a
            // and they are then grouped with the rest.
            B(dym, a);
            // Groups rows by picture URL using the UrlComparers.ScPic comparer. A null URL becomes the
            // empty string.
            List<D17> m = a.ToDict(p => p.PictureUrl ?? "", p => p, true, UrlComparers.ScPic)
                .Select(p =>
                {
                    string d = p.Key;
                    return new D17
                    {
                        PictureUrlGuid = System.Guid.NewGuid(),
                        ObjectUrl = p.Key,
                        PageUrl = p.Value.PageUrl,
                        LinkFrom = p.Value.LinkFrom,
                        Qy = FetchHost.Of(d)
                    };
                })
                .ToList();

            Obe.Msg(dym, string.Format(Ius.A, Wa.Downloading, Qk.PictureLabel));
            List<D17> b = await Start(m, ObjectKind.D, dym, cts);
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }

            if (RandomHelper.New(0, 3) == 0 && Knc.B.IsWhiteSpace())
            {
                Logger.Log(string.Format(Tw.Jf, Ns.U), null);
                return;
            }

            List<D17> c = DaUrl.GetList<D17>();
            // The existing-row check ignores case only when UrlComparers.ScPic is the same instance as
            // StringDefaults.Sc.
            await InsertData(ReferenceEquals(UrlComparers.ScPic, StringDefaults.Sc)
                ? b.Except(c, p => p.ObjectUrl.ToLower(), p => p.ObjectUrl.ToLower()).ToList()
                : b.Except(c, p => p.ObjectUrl, p => p.ObjectUrl).ToList(), dym);
        }

        /// <summary>
        /// Adds one picture row per distinct valid URL in dym.EnteredUrls, tagged LinkFrom 30 and with an
        /// empty page GUID. It returns without changes when Bdyk.C is empty, contains Ftoe.G4, or
        /// Jireu.C() is true.
        /// </summary>
        static void B(UrlProgressSink dym, List<D16> list)
        {
            HashSet<int> hashSet = Bdyk.C;
            if (!hashSet.HasRow() || hashSet.IsContains(Ftoe.G4))
            {
                return;
            }

            if (Jireu.C())
            {
                return;
            }

            // Entries that are not valid URLs are dropped, and duplicates are removed with
            // UrlComparers.DictSc.
            List<string?> row = dym.EnteredUrls.Select(p => p.IsUrl(out string? url) ? url : null).Where(p => p != null)
                .Distinct(UrlComparers.DictSc)
                .ToList();

            List<D16> list1 = new List<D16>();
            foreach (var item in row)
            {
                string? newHref = string.Format(Qejb.FaviconFormat, item);
                var row1 = new D16
                {
                    PictureGuid = System.Guid.NewGuid(),
                    PageGuid = System.Guid.Empty,
                    PageUrl = item,
                    PictureHref = string.Empty,
                    PictureUrl = newHref,
                    HtmlAttribute = null,
                    LinkFrom = 30
                };
                list1.Add(row1);
            }

            // Skips URLs already present in list, compared exactly. Running this again therefore
            // adds no duplicate rows.
            List<D16> addRow = list1.Except(list, p => p.PictureUrl, p => p.PictureUrl).ToList();

            // This insert runs synchronously and outside PendingWrite. The new rows are appended so the
            // caller sees them.
            DaUrl.InsertBulk(addRow);
            list.AddRange(addRow);
        }
    }
}
