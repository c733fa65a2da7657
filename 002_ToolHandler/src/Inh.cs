using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Inh
    {

        /// <summary>
        /// Returns false on cancellation or when the encoding cannot be resolved; otherwise sets
        /// the shared state and returns true.
        /// </summary>
        internal static bool Init(Vpeba m)
        {
            if (Ucxt.Cc(((Zepk)m).Cts))
            {
                return false;
            }

            var i = 0;
            Ocvw.Sp(m, i++);

            Ruqh.Xj();

            Nuiy.I(m);


            //读取设置，生成下载信息 
            var md = Tfpl.X;

            Qxyt.I1(md);

            Kisl.X(md);


            Wuy.B9(md);

            int isAfresh = Zsyf.Lw(m);



            Ocvw.Sp(m, i++);

            //删除图片目录文件 
            Cth.In();

            // Old files are sent to the recycle bin only when Wzjh.G is false.
            if (!Wzjh.G())
            {
                FileHelper.DeleteFilesToRecycleBin(string.Format(Hdnm.Xy, E.D5, Ind.B, Tgi.U5)
                    , string.Format(Hdnm.Xy, E.D5, Ind.B, Vjge.Bq));
            }



            //====检查编码====
            Ocvw.Sp(m, i++);
            int tabCount; string edString;
            if (!Pajw.Prepare(m, i, out tabCount, out edString))
            {
                return false;
            }

            // Takes over the progress count from detection, which goes on from i while it waits.
            i = tabCount;

            string encoding;

            Encoding ec; ResolveFileEncoding(edString, out encoding, out ec);



            Ocvw.Sp(m, i++);

            //生成并缓存cookie 
            ConcurrentDictionary<string, KeyValue> cDic = new ConcurrentDictionary<string, KeyValue>(StringComparer.OrdinalIgnoreCase);

            if (ValmeRel.ObjectExt.HasValue(E.B2))
            {
                // Each piece is split at the first Mybi.Qv; pieces without it are dropped, and on
                // a repeated name the first one is kept.
                var cks = E.B2.Split(new char[] { Lobxj.A }, Co.Ree).ToList();
                foreach (var item in cks)
                {
                    var kp = item.IndexOf(Mybi.Qv);
                    if (kp > -1)
                    {

                        var l1 = item.Substring(0, kp).Trim();
                        var l2 = item.Substring(kp + 1).Trim();
                        cDic.TryAdd(l1, new ValmeRel.KeyValue(l1, l2));
                    }
                }
            }


            // Prepare has already checked that this name resolves.
            var ecg = Encoding.GetEncoding(edString);

            Ind.Rm = new D2()
            {
                FileEncoding = ec,

                FileEncodingName = encoding,

                Be = ecg,

                B = edString,

                Cookies = E.B2,

                Cks = cDic,

                UserAgent = E.C3,

            };



            Ocvw.Sp(m, i++);




            Xawh.Hs(md, m.A1, E.A5, null);


            //处理HTTP错误的指定页面，下一次抓取的时候重新抓取 
            Ocvw.Der();

            //0=新文件  1=增量更新(文件目录不存在或者新增加了图片类型)


            Ocvw.Sp(m, i++);





            // 1 means incremental update, per the note above.
            var ck = isAfresh == 1;

            Hxlib.A(md, ck);

            Jtsw.J(md, ((Zepk)m).Us, m.A1);




            Obe.Msg(m.A2, Dlybu.Ya);
            return true;
        }



        /// <summary>
        /// If E.B1 matches Eb.Si, the page encoding is used; if it matches Srwx.Pj, UTF-8 with BOM;
        /// otherwise the setting's name. Unknown names fall back to UTF-8 without BOM.
        /// </summary>
        static void ResolveFileEncoding(string ec, out string encoding, out Encoding fileEncoding)
        {
            encoding = null;
            fileEncoding = null;
            if (E.B1.IsEquals(Eb.Si))
            {
                encoding = TryGetEncoding(ec, out Encoding pageEncoding);
                fileEncoding = pageEncoding;
            }
            else if (E.B1.IsEquals(Srwx.Pj))
            {
                encoding = Jqex.Y5;
                fileEncoding = new UTF8Encoding(true);
            }
            else
            {
                encoding = TryGetEncoding(E.B1, out Encoding settingEncoding);
                fileEncoding = settingEncoding;
            }
        }

        /// <summary>
        /// UTF-8 is without BOM (that is Srwx.Pj's choice). On an unknown name, returns Jqex.Y5 with
        /// UTF-8 without BOM instead of throwing.
        /// </summary>
        static string TryGetEncoding(string encoding, out Encoding ec)
        {
            try
            {
                ec = System.Text.Encoding.GetEncoding(encoding);
                ec = ec is UTF8Encoding ? new UTF8Encoding(false) : ec;
                return encoding;
            }
            catch (Exception)
            {
                ec = new UTF8Encoding(false);
                return Jqex.Y5;
            }

        }


    }
}
