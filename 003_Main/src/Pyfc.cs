using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Net.Sockets;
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
    internal class Pyfc
    {
        internal static void A(Exwg pm,Eedx pv,Atpvo pr)
        {
            pm.A1.Click += async delegate {await Gnij.A(pm, pv); };
            pm.A2.Click += delegate { Oen.Of(pm.T, new Cbu(pm)); };
            pm.A7.Click += delegate { Oen.Of(pm.T, new Ansx(pm)); };
            pm.A8.Click += delegate { Oen.Of(pm.T, new Vcva(pm)); };
            pm.A9.Click += async delegate
            {
                await Yiecx.A(pm, pv,false);
            };
            pm.A10.Click += async delegate {await Yjfn.A(pm,pv); };

            var fc = Mnsw.A(pm,pv,pr);
            // tf is created once at setup, so every A6 click awaits the same result.
            var tf = Ybwd.A<Fpph>(fc);
            pm.A6.Click += async delegate
            {
                (await tf).A?.Invoke(pm.T);
                pm.B1.Focus();
                Xxhd.A(pm.H);
            };

            // The label text is captured at setup, so it comes back when the toggle turns off.
            var txt = pm.A3.Text;
            pm.A3.Click += delegate
            {
                pm.A3.Text = Cbcb.C(pv) ? Wfs.T : txt;
                // The reload drops the current styling. NavigationCompleted reapplies the border
                // only if it is still on.
                pv.V.Reload();
            };

            Oet.Smn(new List<ToolStripMenuItem>{pm.T.v});
        }
    }
}
