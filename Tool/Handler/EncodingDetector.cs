using System;
using System.IO;
using System.Text;
using DwrRestSharp;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class EncodingDetector
    {
        /// <summary>
        /// Fails when detection fails or when the name it finds cannot be turned into an Encoding.
        /// </summary>
        internal static bool Prepare(RunRequest mv, int i, out int n, out string cd)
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
        internal static bool DetectEncoding(RunRequest mv, int i, out int n, out string cd)
        {
            n = i;
            string f = string.Format(Myvw.EncodingCacheFormat, RunSettings.D5, RunState.WorkFolderName);
            if (File.Exists(f))
            {
                var o = JsonHelper.Deserialize<EncodingCache>(File.ReadAllText(f, Encoding.UTF8));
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
                        Ykre.Http2 = o.Http2;

                        return true;
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            string ec;
            if (RunSettings.G9 == JobKind.Ho)
            {
                ec = Go.DefaultEncoding;
            }
            else
            {
                //如果开启了Cookies选项，获取编码测试是否需要cookie
                var html = UrlFetcher.FetchAsync(mv.StartUrl, RunSettings.UserAgent, RunSettings.Cookies, mv.Progress, ((SiteCopyRequest)mv).Cancellation);


                // Reports progress every 1000 ms while waiting; cancelling the token ends the wait
                // with an exception.
                html.TaskStatusAsync(1000, () => SetupHelper.Sp(mv, i++, Nz.CheckingEncoding)).Wait(((SiteCopyRequest)mv).Cancellation.Source.Token);
                var res = html.Result;
                if (res == null)
                {
                    n = i;
                    Logger.Log(Zz.StartPageNoResponse);
                    Obe.Msg(mv.Progress, Zz.StartPageNoResponse);
                    cd = null;
                       
                    return false;
                }

                //判断是否是文件类型，如果是True
                if (res.GetFileType(mv.StartUrl, false)?.FileType != ValmeRel.FileTypeEnum.Html)
                {
                    n = i;
                    Logger.Log(string.Format(Zz.StartPageNotHtmlFormat, (res.ErrorMessage ?? Zz.UnknownError)));
                    Obe.Msg(mv.Progress, string.Format(Zz.StartPageNotHtmlFormat, (res.ErrorMessage ?? Zz.UnknownError)));
                    cd = null;

                    return false;
                }

                string detected = null;
                // Falls back to Go.DefaultEncoding when no encoding is found in the page.
                ec = res.GetHtmlEncodingThenUtf(ref detected) == true ? detected : Go.DefaultEncoding;

                // Keeps the fetched response keyed by url, using the UrlComparers.DictSc comparer.
                Jfei.StartPageResponses = new System.Collections.Generic.Dictionary<string, Tool.Models.CachedResponse>(UrlComparers.DictSc) { { mv.StartUrl, ResponseKeeper.Keep(res, mv.StartUrl) } };

            }

            var x = JsonHelper.Serialize(new EncodingCache() { Encoding = ec, Http2 = Ykre.Http2 });
            // Creates the folder if needed, then writes the cache for the next run.
            File.WriteAllText(ValmeRel.ObjectExt.CreateDirByFilePath(f), x, Encoding.UTF8);
            cd = ec;
            n = i;

            return true;
        }








    }
}
