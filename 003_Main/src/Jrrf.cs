namespace Main
{
    using System;
    using Tool.Models;
    using Tool.Handler;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using ValmeRel;
    using Tool.Common;

    internal class Jrrf
    {
        /// <summary>
        /// Runs only when pv.F is set. The stored settings are written back before K is built, and
        /// K.A starts from pm.H.C2.
        /// </summary>
        internal static void A(Exwg pm, Eedx pv, Atpvo pr)
        {
            if (!pv.F)
            {
                return;
            }
            pm.H = Go(pm, pr);
            Jrrf.B(pm);
            pm.K = new Sjjw()
            {
                A = pm.H.C2,
                B = (n) =>
                {
                    pm.B3.Text = String.Format(Cpx.L, n);
                },
                C = (s) =>
                {
                    pm.S1.Text = s;
                }
            };
            // When K.A is false the session is cancelled and Ts keeps whatever it held before.
            if (!pm.K.A)
            {
                Ilvn.Cancel(pm);
                return;
            }
            pm.Ts = new CancellationTokenSource();
        }

        /// <summary>
        /// 配置初始化
        /// </summary>
        private static Fpph Go(Exwg pm, Atpvo pr)
        {
            VcDa db = new VcDa(Gv.Dr);
            // The newest row by _id wins; only when none exists is one created through Mnsw.B.
            Fpph p = db.GetList().OrderByDescending((m) => m._id).FirstOrDefault();
            if (p != null)
            {
                return p;
            }
            p = Mnsw.B(pm, pr);
            if (db.Add(p))
            {
                return p;
            }
            p._id = -1; // 设置主键注入不了
            return p;
        }

        internal static bool B(Exwg pm)
        {
            return new VcDa(Gv.Dr).Upsert(pm.H);
        }
    }

    internal class Ppk
    {
        /// <summary>
        /// 文本类型集合
        /// </summary>
        private static System.Collections.Generic.HashSet<Int32> M
        {
            get;
            set;
        }

        private static System.Collections.Generic.HashSet<Int32> Ms
        {
            get
            {
                if (M != null)
                {
                    return M;
                }
                M = new System.Collections.Generic.HashSet<Int32>()
                {
                    1,
                    3,
                    2,
                    7,
                    8,
                    9,
                    11
                };
                return M;
            }
        }

        /// <summary>
        /// Ms fills the set on first read and reuses it afterwards.
        /// </summary>
        internal static bool B(Int32 ty)
        {
            return Ppk.Ms.Contains(ty);
        }
    }
}
