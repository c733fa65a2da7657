using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// 链接类型: 页面来源
    ///  1：手动输入的URL
    ///  2：从数据库查询
    ///  3：180主页相关
    ///  4：页面里面的链接
    ///  5：CSS里面的背景图
    /// </summary>
    internal class Dh
    {
        #region 获取主页或者Css里所有的链接
        /// <summary>
        /// Collects page links referenced from downloaded scripts. The result is null when Z does
        /// not run Oth.
        /// </summary>
        internal static async Task<List<Jdlm>> A(Dym dym,Cts cts)
        {
            return await Z(new Dlm
            {
                Oth = async () => await Ds.A(dym,cts),
            }, dym);
        }


        /// <summary>
        /// In the Next state only the Pte steps run. In every other running state the Oth steps run
        /// in the order shown.
        /// </summary>
        internal static async Task B(Dym dym, Cts cts)
        {
            await Z(new Dlm
            {
                Pte = async () =>
                {
                    if(E.G17) await Dbi.A(dym, cts);
                    await Dp.A(dym, cts);
                    await Df.A(dym, cts);
                },
                Oth = async () =>
                {
                    await Dp.A(dym, cts); //Page表的Url保存到PageUrl表里
                    await Dbi.A(dym, cts);
                    await Dft.A(dym, cts);
                    await Dfh.A(dym, cts);
                    await Df.A(dym, cts);
                    return null;
                },
            }, dym);
        }
        #endregion

        private static async Task<List<Jdlm>> Z(Dlm p, Dym dym)
        {
            // Start, Gx and Stop run nothing and return null.
            if (E.G9 == De.Start || E.G9 == De.Gx) return null;
            if (E.G9 == De.Stop)
                return null;
            List<Jdlm> result = null;
            //页面
            if (E.G9 == De.Next) { if (p.Pte != null) await p.Pte(); }
            else if (p.Oth != null)
                result = await p.Oth();
            await Dlb.Wt(dym);
            return result;
        }


    }
}
