using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// The job screen of one job kind: its controls go to JobFormSetup.Wire, and the job runs the engine.
    /// </summary>
    [ToolboxItem(false)]
    internal partial class StuUC : ModuleScreen, IJobScreen
    {
        /// <summary>
        /// The job kinds that have a screen (a module of the main window each): every kind but the
        /// browser's (K, L).
        /// </summary>
        internal static readonly JobKind[] Kinds = ((JobKind[])Enum.GetValues(typeof(JobKind))).Where(p => p != JobKind.K && p != JobKind.L).ToArray();

        internal JobKind Kind { get; }

        internal StuUC(JobKind kind)
        {
            Kind = kind;
            InitializeComponent();
            InputHistory.Attach(startUrlBox, groupBox, kind);
            JobFormSetup.Wire(this, kind, new JobFormControls
            {
                Owner = this, UrlBox = startUrlBox, DomainBox = domainBox, A6 = a6, A7 = a7, CookieBox = cookieBox, UserAgentList = userAgentCombo, UserAgentBox = userAgentBox, EncodingList = encodingCombo, OutputDirBox = outputFolderBox,
                B9 = b9, C1 = c1, C2 = c2, C3 = c3, C4 = c4, C5 = c5, PageEditorButton = pageEditorButton, OutputDirButton = browseFolderButton, CancelButton = cancelButton,
                StartButton = startButton, ResultLabel = resultLabel, UrlListButton = urlListButton, TotalProgress = progressBar, StepProgress = activityBar, StepLabel = stepLabel, ElapsedLabel = timerLabel,
                ScriptsCheckBox = saveScriptsCheck, StylesCheckBox = saveStylesCheck, ImagesCheckBox = saveImagesCheck, BackgroundsCheckBox = saveBackgroundsCheck, FontsCheckBox = saveFontsCheck, FlashCheckBox = saveFlashCheck, FilesCheckBox = saveFilesCheck,
            });
        }

        /// <summary>
        /// One module entry per job kind, with its item in a sub-menu of f's modules menu.
        /// </summary>
        internal static List<ModuleEntry> ModuleEntries(MainForm f)
        {
            var jobsMenuItem = new ToolStripMenuItem("整站下载") { Name = "jobs" };
            f.modulesMenuItem.DropDownItems.Add(jobsMenuItem);
            return Kinds.Select(k =>
            {
                var name = "job" + (int)k;
                jobsMenuItem.DropDownItems.Add(new ToolStripMenuItem(k.ToString(), Images.MenuItemUnselected) { Name = name });
                return new ModuleEntry { Name = name, Create = () => new StuUC(k), FindItem = n => ModuleEntry.FindByName(f.mainMenu.Items, n), Decorate = true };
            }).ToList();
        }

        /// <summary>
        /// Runs the engine on the URLs of the screen and of the URL-list file; the result is the
        /// summary, or the last message when the copy did not come through.
        /// </summary>
        public void DoWork(BackgroundWorker bgw, RunConfig set, JobCancellation pts, DoWorkEventArgs e)
        {
            var n = 0;
            string last = null;
            var rpt = new ProgressSink
            {
                Report = s =>
                {
                    last = s;
                    var i = Interlocked.Increment(ref n);
                    // The number of steps is not known ahead, so the bar nears 100 as they come.
                    bgw.ReportProgress(100 * i / (i + 50), s);
                },
            };
            var ok = SiteCopyRunner.Run(set, (urlListButton.Tag as KeyValue<string, List<string>>)?.Value, rpt, pts);
            e.Result = ok && Directory.Exists(RunState.OutputPath)
                ? string.Format("已保存 {0} 个文件到 {1}", Directory.GetFiles(RunState.OutputPath, "*", SearchOption.AllDirectories).Length, RunState.OutputPath)
                : last;
        }

        public void ShowProgress(ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
            activityBar.Value = (activityBar.Value + 10) % 110;
            stepLabel.Text = e.UserState as string;
        }

        public void ShowResult(RunWorkerCompletedEventArgs e)
        {
            resultLabel.Text = e.Result as string;
            resultLabel.Tag = RunState.OutputPath;
        }
    }
}
