using System.Collections.Generic;
using System.Linq;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    internal class Ocvw
    {
        /// <summary>
        /// Returns the non-null B values of the stored records.
        /// </summary>
        internal static List<string> Gh()
        {
            VhDa db = new VhDa(Gv.Dr);

            var list = db.GetList();

            return list.Select(p => p.B).Where(p => p != null).ToList();
        }



        internal static void Sp(Vpeba mv, int i)
        {
            var n = Obe.Gp(i);
            Obe.Msg(mv.A2, string.Format(Xdvhs.S, n));
        }

        internal static void Sp(Vpeba mv, int i, string mg)
        {
            var n = Obe.Gp(i);
            Obe.Msg(mv.A2, string.Format(Ius.A, mg, n));
        }

        /// <summary>
        /// Marks the pages whose status Kpe.C flags as not fetched and deletes those error records,
        /// so those pages are fetched again next time.
        /// </summary>
        internal static void Der()
        {
            var du = new DuDa();
            du.Update(du.GetList<D6>().Where(p => p.IsDown && Kpe.C(p.HttpStatusCode)).Select(p => { p.IsDown = false; return p; }).ToList());
            DmDa db = new DmDa();

            var list = db.GetList<Eum>();

            // A null list means nothing to delete; an empty one still calls Delete with no ids.
            if (list == null)
            {
                return;
            }

            List<int> ids = new List<int>();
            list.ForEach(p =>
            {
                if (Kpe.C(p.HttpStatusCode))
                {
                    ids.Add(p._id);

                }
            });

            db.Delete<Eum>(ids);
        }

    }
}
