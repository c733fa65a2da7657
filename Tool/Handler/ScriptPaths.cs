using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class ScriptPaths
    {
        /// <summary>Gives the fetched scripts their local paths.</summary>
        internal static void Assign(PathStepContext pm, RunCancellation cts)
        {
            var db = new UrlDb();
            var list = db.GetList<D11>();
            // The file extension comes from each script's response content type.
            LocalPaths.Assign(ref list, LocalPathSetter.SetScriptPath, ObjectKind.Avgr, p => Obe.ContentTypeExtension(p.ContentType), pm, cts);
            // The whole list is written back so each row keeps the path Assign gave it.
            db.Upserts(list);
        }
    }
}
