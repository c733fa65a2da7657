using ValmeRel;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;

namespace Main
{
    internal class BrowserStart
    {
        /// <summary>
        /// Copies the form controls into a new BrowserContext, creates the primary browser tab and defers
        /// browser start-up to the form's Load event. It always returns true.
        /// </summary>
        internal static bool Init(BrowserForm fm, BrowserOpenArgs pr)
        {
            CurrentJob.Host = pr.HomeUri.Host;

            var pm = new BrowserContext
            {
                Window = fm,
                StartUrl = pr.StartUrl,
                HomeUri = pr.HomeUri,
                C = new HashSet<string>(StringDefaults.Sc),
                OpenFolderMenuItem = fm.dataFolderMenuItem,
                ResponsesMenuItem = fm.recordedResponsesMenuItem,
                ClickBorderMenuItem = fm.clickBorderMenuItem,
                SettingsMenuItem = fm.settingsMenuItem,
                QueueMenuItem = fm.visitQueueMenuItem,
                UnansweredMenuItem = fm.unansweredRequestsMenuItem,
                SnapshotMenuItem = fm.snapshotMenuItem,
                RestyleSnapshotMenuItem = fm.restyleSnapshotMenuItem,
                BackButton = fm.backButton,
                ForwardButton = fm.forwardButton,
                ReloadButton = fm.refreshButton,
                HomeButton = fm.homeButton,
                AddressBox = fm.addressTextBox,
                GoButton = fm.goButton,
                ClearCookiesButton = fm.clearCookieButton,
                ResetUserAgentButton = fm.resetUserAgentButton,
                ClearDataButton = fm.clearDataButton,
                CloseMenuItem = fm.closeMenuItem,
                StartRecordButton = fm.recordButton,
                StopRecordButton = fm.stopButton,
                RecordedCountLabel = fm.recordCountLabel,
                StatusLabel = fm.recordStatusLabel,
                ClearRecordButton = fm.resetButton,
                MessageLabel = fm.messageLabel,
                AutoVisitLabel = fm.autoVisitLabel,
                Tabs = fm.tabs,
            };
            pm.BackButtonColor = pm.BackButton.BackColor;
            pm.ResponsesMenuText = pm.ResponsesMenuItem.Text;
            pm.Cancellation = new CancellationTokenSource();

            var pv = BrowserViewFactory.Create(pm, true);
            BrowserSettingsStore.Init(pm, pv, pr);

            // The queue entry for pm.A is loaded or created here, before the browser core exists,
            // so the first step already has a depth to read.
            BrowserExt.TagSet(pm.PrimaryWebView, p =>
            {
                p.QueueEntry = VisitQueue.LoadRoot(pm);
            });

            fm.Load += async (s1, e1) =>
            {
                BrowserWindowEvents.Attach(pm, pv, pr);
                await StartCore(pm, pv);
            };

            return true;
        }

        internal static async Task StartCore(BrowserContext pm, BrowserView pv)
        {
            BrowserViewEvents.Attach(pm, pv);
            RecordButtons.Init(pm, pv);

            // The environment is created once per BrowserContext and reused after that. Its user data folder
            // is Gv.Dr.
            if (pm.Env == null)
            {
                pm.Env = await CoreWebView2Environment.CreateAsync(null, Gv.Dr, new CoreWebView2EnvironmentOptions
                {
                    EnableTrackingPrevention = true
                });
            }

            await pv.WebView.EnsureCoreWebView2Async(pm.Env);
            // G is set only after the core is ready. BrowserUrlRules.WaitReady polls this flag.
            pv.IsReady = true;
        }
    }
}
