using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class PagePaths
    {
        /// <summary>Gives the fetched pages their local paths.</summary>
        internal static void Assign(PathStepContext pm, RunCancellation cts)
        {
            var db = new UrlDb();
            var list = db.GetList<D6>();
            LocalPaths.Assign(ref list, LocalPathSetter.SetPagePath, ObjectKind.Ed, p => Obe.ContentTypeExtension(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
