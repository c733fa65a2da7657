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
    internal class BrowserButtons
    {
        internal static void Wire(BrowserContext pm,BrowserView pv,BrowserOpenArgs pr)
        {
            pm.OpenFolderMenuItem.Click += async delegate {await DataFolderOpener.Open(pm, pv); };
            pm.ResponsesMenuItem.Click += delegate { Dialogs.OpenWindow(pm.Window, new RecordedResponsesForm(pm)); };
            pm.QueueMenuItem.Click += delegate { Dialogs.OpenWindow(pm.Window, new VisitQueueForm(pm)); };
            pm.UnansweredMenuItem.Click += delegate { Dialogs.OpenWindow(pm.Window, new UnansweredRequestsForm(pm)); };
            pm.SnapshotMenuItem.Click += async delegate
            {
                await PageSnapshot.Take(pm, pv,false);
            };
            pm.RestyleSnapshotMenuItem.Click += async delegate {await RestyledSnapshot.Take(pm,pv); };

            var fc = BrowserSettingsSetup.Descriptor(pm,pv,pr);
            // tf is created once at setup, so every A6 click awaits the same result.
            var tf = SettingsWindow.Prepare<Fpph>(fc);
            pm.SettingsMenuItem.Click += async delegate
            {
                (await tf).Open?.Invoke(pm.Window);
                pm.StartRecordButton.Focus();
                ActiveBrowserSettings.Set(pm.Settings);
            };

            // The label text is captured at setup, so it comes back when the toggle turns off.
            var txt = pm.ClickBorderMenuItem.Text;
            pm.ClickBorderMenuItem.Click += delegate
            {
                pm.ClickBorderMenuItem.Text = ClickBorderToggle.Toggle(pv) ? HideClickBorderText.Value : txt;
                // The reload drops the current styling. NavigationCompleted reapplies the border
                // only if it is still on.
                pv.WebView.Reload();
            };

            UiHelpers.AddMenuSearch(new List<ToolStripMenuItem>{pm.Window.mainMenuItem});
        }
    }
}
