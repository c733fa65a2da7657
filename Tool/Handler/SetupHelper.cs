using System.Collections.Generic;
using System.Linq;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    internal class SetupHelper
    {
        /// <summary>
        /// Returns the non-null B values of the stored records.
        /// </summary>
        internal static List<string> GetRecordedHosts()
        {
            HostDb db = new HostDb(Gv.Dr);

            var list = db.GetList();

            return list.Select(p => p.B).Where(p => p != null).ToList();
        }



        internal static void Sp(RunRequest mv, int i)
        {
            var n = Obe.StepNumber(i);
            Obe.Msg(mv.Progress, string.Format(Xdvhs.PreparingFormat, n));
        }

        internal static void Sp(RunRequest mv, int i, string mg)
        {
            var n = Obe.StepNumber(i);
            Obe.Msg(mv.Progress, string.Format(Ius.A, mg, n));
        }

        /// <summary>
        /// Marks the pages whose status Kpe.IsRefetchStatus flags as not fetched and deletes those error records,
        /// so those pages are fetched again next time.
        /// </summary>
        internal static void ResetErrorPages()
        {
            var du = new UrlDb();
            du.Update(du.GetList<D6>().Where(p => p.IsDown && Kpe.IsRefetchStatus(p.HttpStatusCode)).Select(p => { p.IsDown = false; return p; }).ToList());
            ErrorDb db = new ErrorDb();

            var list = db.GetList<Eum>();

            // A null list means nothing to delete; an empty one still calls Delete with no ids.
            if (list == null)
            {
                return;
            }

            List<int> ids = new List<int>();
            list.ForEach(p =>
            {
                if (Kpe.IsRefetchStatus(p.HttpStatusCode))
                {
                    ids.Add(p._id);

                }
            });

            db.Delete<Eum>(ids);
        }

    }
}
