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
    internal static class Ilvn
    {
        /// <summary>
        /// Messages shake and stay 3500 ms by default. Success messages stay 2000 ms. Both sit 35
        /// down.
        /// </summary>
        internal static void Message(this Exwg pm,string msg, int time = 3500) =>
            Oen.Message(pm.T, msg, time,new Topx { Y = 35,Shake = true});

        internal static void Success(this Exwg pm, string msg, int time = 2000) =>
            Oen.Success(pm.T, msg, time,new Topx { Y = 35 });

        internal static void Cancel(this Exwg pm) => pm.Ts.Cancel(false);

        /// <summary>
        /// Besides reporting cancellation, this sets B4 to Qtd.H.
        /// </summary>
        internal static bool IsCancel(this Exwg pm)
        {
            if (pm.Ts.IsCancel())
            {
                pm.B4.Text = Qtd.H;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Cancelling pm.Ts ends the wait early without throwing.
        /// </summary>
        internal static async Task Delay(this Exwg pm, int ms)
        {
            try
            {
                await Task.Delay(ms, pm.Ts.Token);
            }
            catch (TaskCanceledException)
            {
                // ignored
            }
        }


        /// <summary>
        /// The Iojc is created on first use and kept in Tag, so later calls share it. A Tag of
        /// another type makes the cast throw.
        /// </summary>
        internal static Iojc TagGet(this WebView2 wv)
        {
            Iojc t = (Iojc)wv.Tag;
            if (t != null)
            {
                return t;
            }

            t  = new Iojc();

            wv.Tag = t;
            return t;
        }

        internal static void TagSet(this WebView2 wv,Action<Iojc> act)
        {
            act.Invoke(wv.TagGet());
        }


    }
}
