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
    internal class ResourceFetch
    {
        #region 获取主页或者Css里所有的链接
        /// <summary>
        /// Collects page links referenced from downloaded scripts. The result is null when RunStage does
        /// not run OtherSteps.
        /// </summary>
        internal static async Task<List<Jdlm>> FetchScripts(UrlProgressSink dym,RunCancellation cts)
        {
            return await RunStage(new DownloadStage
            {
                OtherSteps = async () => await ScriptDownloader.Run(dym,cts),
            }, dym);
        }


        /// <summary>
        /// In the Next state only the NextSteps steps run. In every other running state the OtherSteps steps run
        /// in the order shown.
        /// </summary>
        internal static async Task FetchResources(UrlProgressSink dym, RunCancellation cts)
        {
            await RunStage(new DownloadStage
            {
                NextSteps = async () =>
                {
                    if(RunSettings.G17) await BgImageDownloader.Run(dym, cts);
                    await Dp.A(dym, cts);
                    await FileDownloader.Run(dym, cts);
                },
                OtherSteps = async () =>
                {
                    await Dp.A(dym, cts); //Page表的Url保存到PageUrl表里
                    await BgImageDownloader.Run(dym, cts);
                    await FontDownloader.Run(dym, cts);
                    await FlashDownloader.Run(dym, cts);
                    await FileDownloader.Run(dym, cts);
                    return null;
                },
            }, dym);
        }
        #endregion

        private static async Task<List<Jdlm>> RunStage(DownloadStage p, UrlProgressSink dym)
        {
            // Start, Gx and Stop run nothing and return null.
            if (RunSettings.G9 == JobKind.Start || RunSettings.G9 == JobKind.Gx) return null;
            if (RunSettings.G9 == JobKind.Stop)
                return null;
            List<Jdlm> result = null;
            //页面
            if (RunSettings.G9 == JobKind.Next) { if (p.NextSteps != null) await p.NextSteps(); }
            else if (p.OtherSteps != null)
                result = await p.OtherSteps();
            await ResourceDownloader.Wt(dym);
            return result;
        }


    }
}
