using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class BackgroundPaths
    {
        /// <summary>Gives the fetched background images their local paths.</summary>
        internal static void Assign(PathStepContext pm, RunCancellation cts)
        {
            var db = new UrlDb();
            var list = db.GetList<D13>();
            // The list is changed in place through ref, and the Upserts below is what stores the
            // new paths.
            LocalPaths.Assign(ref list, LocalPathSetter.SetBgImagePath, ObjectKind.Avbh, p => Obe.ContentTypeExtension(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
