using System.Linq;
using Tool.Models;
using Tool.Common;
using ValmeRel;
using RestSharp;
using RestSharp.Serializers;

namespace Tool.Handler
{
    internal class StylesheetRetry
    {
        /// <summary>
        /// Reloads the stored D9 records, keeps those StylesheetChecks.IsFetchedWithoutPath accepts, reprocesses them through
        /// LocalPaths.Assign and writes them back; returns true even when none match.
        /// </summary>
        internal static bool HandleErrorAPi(PathStepContext pm, RunCancellation cts)
        {
            UrlDb vc = new UrlDb();

            var rs = vc.GetList<D9>().Where(p => StylesheetChecks.IsFetchedWithoutPath(p)).ToList();
            if (rs.Count == 0)
            {
                return true;
            }

            var pa = rs.Where(p => StylesheetChecks.IsFetchedWithoutPath(p)).ToList();


            // LocalPaths.Assign takes the list by ref, so the upsert below stores whatever list it leaves
            // behind.
            LocalPaths.Assign<D9>(ref pa, LocalPathSetter.SetStylesheetPath, ObjectKind.Sd, p => Ck.CssExtension, pm, cts);

            Obe.Msg(pm.Progress, Bp.StylesheetPathsChecked);

            vc.Upserts<D9>(pa);

            return true;
        }

    }
}
