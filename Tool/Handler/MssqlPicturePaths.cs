using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class MssqlPicturePaths
    {
        /// <summary>Gives the fetched pictures their local paths.</summary>
        internal static void Assign(PathStepContext pm, RunCancellation cts)
        {
            var db = new UrlDb();
            var list = db.GetList<D17>();
            LocalPaths.Assign(ref list, LocalPathSetter.SetPicturePath, ObjectKind.Avql, p => Obe.ContentTypeExtension(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
