using System;
using System.IO;
using System.Text;
using DwrRestSharp;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Pajw
    {
        /// <summary>
        /// Fails when detection fails or when the name it finds cannot be turned into an Encoding.
        /// </summary>
        internal static bool Prepare(Vpeba mv, int i, out int n, out string cd)
        {
            if (!DetectEncoding(mv, i, out n, out cd))
            {
                return false;
            }

            try
            {
                System.Text.Encoding.GetEncoding(cd);
            }
            catch (Exception)
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// Reads the encoding from the cache file first; otherwise fetches the page, detects it and
        /// writes the cache. n comes back as the progress count, i advanced by the waits for the page.
        /// </summary>
        internal static bool DetectEncoding(Vpeba mv, int i, out int n, out string cd)
        {
            n = i;
            string f = string.Format(Myvw.Kq, E.D5, Ind.B);
            if (File.Exists(f))
            {
                var o = Thhk.Tod<Ggni>(File.ReadAllText(f, Encoding.UTF8));
                if (o != null)
                {
                    try
                    {
                        // Throws on an unknown name, and the catch falls through to detection
                        // again.
                        System.Text.Encoding.GetEncoding(o.Encoding);
                        // The cached Http2 flag is restored only together with a valid encoding.
                        cd = o.Encoding?.ToLower();
                        //设置值
                        Ykre.M = o.Http2;

                        return true;
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            string ec;
            if (E.G9 == De.Ho)
            {
                ec = Go.Xy;
            }
            else
            {
                //如果开启了Cookies选项，获取编码测试是否需要cookie
                var html = Cyqy.Gpr(mv.A1, E.C3, E.B2, mv.A2, ((Zepk)mv).Cts);


                // Reports progress every 1000 ms while waiting; cancelling the token ends the wait
                // with an exception.
                html.TaskStatusAsync(1000, () => Ocvw.Sp(mv, i++, Nz.Cr)).Wait(((Zepk)mv).Cts.M.Token);
                var res = html.Result;
                if (res == null)
                {
                    n = i;
                    Loh.Log(Zz.Hx);
                    Obe.Msg(mv.A2, Zz.Hx);
                    cd = null;
                       
                    return false;
                }

                //判断是否是文件类型，如果是True
                if (res.GetFileType(mv.A1, false)?.FileType != ValmeRel.FileTypeEnum.Html)
                {
                    n = i;
                    Loh.Log(string.Format(Zz.Le, (res.ErrorMessage ?? Zz.Lq)));
                    Obe.Msg(mv.A2, string.Format(Zz.Le, (res.ErrorMessage ?? Zz.Lq)));
                    cd = null;

                    return false;
                }

                string detected = null;
                // Falls back to Go.Xy when no encoding is found in the page.
                ec = res.GetHtmlEncodingThenUtf(ref detected) == true ? detected : Go.Xy;

                // Keeps the fetched response keyed by url, using the Scof.DictSc comparer.
                Jfei.Ds = new System.Collections.Generic.Dictionary<string, Tool.Models.Xid>(Scof.DictSc) { { mv.A1, Jao.B(res, mv.A1) } };

            }

            var x = Thhk.Tos(new Ggni() { Encoding = ec, Http2 = Ykre.M });
            // Creates the folder if needed, then writes the cache for the next run.
            File.WriteAllText(ValmeRel.ObjectExt.CreateDirByFilePath(f), x, Encoding.UTF8);
            cd = ec;
            n = i;

            return true;
        }








    }
}
