using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class StylesheetPaths
    {
        /// <summary>Gives the fetched stylesheets their local paths.</summary>
        internal static void Assign(PathStepContext pm, RunCancellation cts)
        {
            var db = new UrlDb();
            var list = db.GetList<D9>();
            LocalPaths.Assign(ref list, LocalPathSetter.SetStylesheetPath, ObjectKind.Avtm, p => Obe.ContentTypeExtension(p.ContentType), pm, cts);
            db.Upserts(list);
            // Any fetched stylesheet still without a path gets another pass.
            StylesheetRetry.HandleErrorAPi(pm, cts);
        }
    }
}
