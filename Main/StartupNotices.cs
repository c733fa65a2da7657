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
    internal class StartupNotices
    {
        internal static bool Run(MainForm a)
        {
            // These calls run in a fixed order. The confirm is scheduled through UiHelpers.RunLater with 800
            // only when Ftp.B is true.
            Bbzs.F();
            Nmpx.G9(a);
            Exut.R(a);
            if (Ftp.B())
            {
                UiHelpers.RunLater(a, 800, (MainForm o) =>
                {
                    Dialogs.Confirm(o, Ss.OpenNoticeAsk, delegate
                    {
                        Dialogs.OpenWindow(o, new Crd(1));
                    });
                });
            }

            Kxud.N1();
            // Always returns true.
            return true;
        }
    }
}
