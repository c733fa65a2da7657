using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class FilePaths
    {
        /// <summary>Gives the fetched files their local paths.</summary>
        internal static void Assign(PathStepContext pm, RunCancellation cts)
        {
            var db = new UrlDb();
            var list = db.GetList<D20>();
            LocalPaths.Assign(ref list, LocalPathSetter.SetFilePath, ObjectKind.Avdr, p => Obe.ContentTypeExtension(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
