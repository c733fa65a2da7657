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
    internal class Sjda
    {
        /// <summary>
        /// Returns Zmsl.Y unchanged.
        /// </summary>
        internal static object A()
        {
            return Zmsl.Y;
        }
    }

    internal class LateStartSteps
    {
        internal static bool Run(object a)
        {
            // Anything other than a MainForm is skipped, and the result is true either way.
            if (a is MainForm zo)
            {
                Clyt.G(zo);
                Sztk.Q(zo);
                Paj.Ua(zo);
                Znzc.Wm(zo);
                Tqz.Ui(zo);
                Qwzs.Qg(zo);
            }

            return true;
        }
    }
}
