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
    internal class JobSetup
    {

        /// <summary>
        /// Returns false on cancellation or when the encoding cannot be resolved; otherwise sets
        /// the shared state and returns true.
        /// </summary>
        internal static bool Init(RunRequest m)
        {
            if (CancelCheck.IsCancelled(((SiteCopyRequest)m).Cancellation))
            {
                return false;
            }

            var i = 0;
            SetupHelper.Sp(m, i++);

            Ruqh.Xj();

            Nuiy.I(m);


            //读取设置，生成下载信息 
            var md = LiveConfig.Current;

            Qxyt.I1(md);

            Kisl.X(md);


            Wuy.B9(md);

            int isAfresh = RunKind.Of(m);



            SetupHelper.Sp(m, i++);

            //删除图片目录文件 
            DownloadCounter.Reset();

            // Old files are sent to the recycle bin only when EarlierRun.HasRecords is false.
            if (!EarlierRun.HasRecords())
            {
                FileHelper.DeleteFilesToRecycleBin(string.Format(Hdnm.DataPathFormat, RunSettings.D5, RunState.WorkFolderName, Tgi.PictureFolder)
                    , string.Format(Hdnm.DataPathFormat, RunSettings.D5, RunState.WorkFolderName, Vjge.PageFolder));
            }



            //====检查编码====
            SetupHelper.Sp(m, i++);
            int nextStep; string pageEncodingName;
            if (!EncodingDetector.Prepare(m, i, out nextStep, out pageEncodingName))
            {
                return false;
            }

            // Takes over the progress count from detection, which goes on from i while it waits.
            i = nextStep;

            string encoding;

            Encoding ec; ResolveFileEncoding(pageEncodingName, out encoding, out ec);



            SetupHelper.Sp(m, i++);

            //生成并缓存cookie 
            ConcurrentDictionary<string, KeyValue> cDic = new ConcurrentDictionary<string, KeyValue>(StringComparer.OrdinalIgnoreCase);

            if (ValmeRel.ObjectExt.HasValue(RunSettings.Cookies))
            {
                // Each piece is split at the first Mybi.CookieValueSeparator; pieces without it are dropped, and on
                // a repeated name the first one is kept.
                var cks = RunSettings.Cookies.Split(new char[] { Lobxj.CookieSeparator }, StringDefaults.RemoveEmpty).ToList();
                foreach (var item in cks)
                {
                    var separatorIndex = item.IndexOf(Mybi.CookieValueSeparator);
                    if (separatorIndex > -1)
                    {

                        var l1 = item.Substring(0, separatorIndex).Trim();
                        var l2 = item.Substring(separatorIndex + 1).Trim();
                        cDic.TryAdd(l1, new ValmeRel.KeyValue(l1, l2));
                    }
                }
            }


            // Prepare has already checked that this name resolves.
            var ecg = Encoding.GetEncoding(pageEncodingName);

            RunState.RequestInfo = new RunRequestInfo()
            {
                FileEncoding = ec,

                FileEncodingName = encoding,

                SiteEncoding = ecg,

                SiteEncodingName = pageEncodingName,

                Cookies = RunSettings.Cookies,

                Cks = cDic,

                UserAgent = RunSettings.UserAgent,

            };



            SetupHelper.Sp(m, i++);




            Xawh.Hs(md, m.StartUrl, RunSettings.Hosts, null);


            //处理HTTP错误的指定页面，下一次抓取的时候重新抓取 
            SetupHelper.ResetErrorPages();

            //0=新文件  1=增量更新(文件目录不存在或者新增加了图片类型)


            SetupHelper.Sp(m, i++);





            // 1 means incremental update, per the note above.
            var ck = isAfresh == 1;

            Hxlib.A(md, ck);

            Jtsw.J(md, ((SiteCopyRequest)m).EnteredUrls, m.StartUrl);




            Obe.Msg(m.Progress, Dlybu.PreparationDone);
            return true;
        }



        /// <summary>
        /// If RunSettings.FileEncoding matches Eb.PageEncodingOption, the page encoding is used; if it matches Srwx.Utf8BomOption, UTF-8 with BOM;
        /// otherwise the setting's name. Unknown names fall back to UTF-8 without BOM.
        /// </summary>
        static void ResolveFileEncoding(string ec, out string encoding, out Encoding fileEncoding)
        {
            encoding = null;
            fileEncoding = null;
            if (RunSettings.FileEncoding.IsEquals(Eb.PageEncodingOption))
            {
                encoding = TryGetEncoding(ec, out Encoding pageEncoding);
                fileEncoding = pageEncoding;
            }
            else if (RunSettings.FileEncoding.IsEquals(Srwx.Utf8BomOption))
            {
                encoding = Jqex.Utf8Name;
                fileEncoding = new UTF8Encoding(true);
            }
            else
            {
                encoding = TryGetEncoding(RunSettings.FileEncoding, out Encoding settingEncoding);
                fileEncoding = settingEncoding;
            }
        }

        /// <summary>
        /// UTF-8 is without BOM (that is Srwx.Utf8BomOption's choice). On an unknown name, returns Jqex.Utf8Name with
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
                return Jqex.Utf8Name;
            }

        }


    }
}
