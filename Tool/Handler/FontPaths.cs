using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class FontPaths
    {
        /// <summary>Gives the fetched fonts their local paths.</summary>
        internal static void Assign(PathStepContext pm, RunCancellation cts)
        {
            var db = new UrlDb();
            var list = db.GetList<D19>();
            LocalPaths.Assign(ref list, LocalPathSetter.SetFontPath, ObjectKind.Avbz, p => Obe.ContentTypeExtension(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
