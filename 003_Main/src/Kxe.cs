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
    internal class Kxe
    {
        internal static bool A(Tnlh a)
        {
            // These calls run in a fixed order. The confirm is scheduled through Oet.Dec with 800
            // only when Ftp.B is true.
            Bbzs.F();
            Nmpx.G9(a);
            Exut.R(a);
            if (Ftp.B())
            {
                Oet.Dec(a, 800, (Tnlh o) =>
                {
                    Oen.Confirm(o, Ss.Qr, delegate
                    {
                        Oen.Of(o, new Crd(1));
                    });
                });
            }

            Kxud.N1();
            // Always returns true.
            return true;
        }
    }
}
