using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class FlashPaths
    {
        /// <summary>Gives the fetched Flash their local paths.</summary>
        internal static void Assign(PathStepContext pm, RunCancellation cts)
        {
            var db = new UrlDb();
            var list = db.GetList<D15>();
            LocalPaths.Assign(ref list, LocalPathSetter.SetFlashPath, ObjectKind.Avci, p => Obe.ContentTypeExtension(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
