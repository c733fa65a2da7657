using System;
using System.IO.Compression;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValmeRel;
using LiteDB;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// 成功，失败，消息
    /// </summary>
    internal static class BrowserExt
    {
        /// <summary>
        /// Messages shake and stay 3500 ms by default. Success messages stay 2000 ms. Both sit 35
        /// down.
        /// </summary>
        internal static void Message(this BrowserContext pm,string msg, int time = 3500) =>
            Dialogs.Message(pm.Window, msg, time,new NoticeOptions { Y = 35,Shake = true});

        internal static void Success(this BrowserContext pm, string msg, int time = 2000) =>
            Dialogs.Success(pm.Window, msg, time,new NoticeOptions { Y = 35 });

        internal static void Cancel(this BrowserContext pm) => pm.Cancellation.Cancel(false);

        /// <summary>
        /// Besides reporting cancellation, this sets B4 to NotRecordingText.Value.
        /// </summary>
        internal static bool IsCancel(this BrowserContext pm)
        {
            if (pm.Cancellation.IsCancel())
            {
                pm.StatusLabel.Text = NotRecordingText.Value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Cancelling pm.Cancellation ends the wait early without throwing.
        /// </summary>
        internal static async Task Delay(this BrowserContext pm, int ms)
        {
            try
            {
                await Task.Delay(ms, pm.Cancellation.Token);
            }
            catch (TaskCanceledException)
            {
                // ignored
            }
        }


        /// <summary>
        /// The BrowserTag is created on first use and kept in Tag, so later calls share it. A Tag of
        /// another type makes the cast throw.
        /// </summary>
        internal static BrowserTag TagGet(this WebView2 wv)
        {
            BrowserTag t = (BrowserTag)wv.Tag;
            if (t != null)
            {
                return t;
            }

            t  = new BrowserTag();

            wv.Tag = t;
            return t;
        }

        internal static void TagSet(this WebView2 wv,Action<BrowserTag> act)
        {
            act.Invoke(wv.TagGet());
        }


    }
}
