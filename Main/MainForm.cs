using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// The main window: a menu that switches module screens into contentPanel, a status bar and a tray icon.
    /// </summary>
    internal partial class MainForm : TitleBarForm
    {
        public MainForm()
        {
            InitializeComponent();
            // The module registry: one line per module (menu item name, menu text, new screen).
            // The first is shown when no last module is stored.
            ModuleRegistry.Entries = new List<ModuleEntry>
            {
                AddModule("searchText", "文本搜索", () => new SearchTextUC()),
                AddModule("regex", "正则表达式测试与生成", () => new RegexModule()),
                AddModule("jbsk", "整理已保存网站的资源", () => new AssetOrganizerUC()),
            };
            ModuleRegistry.Entries.AddRange(StuUC.ModuleEntries(this));
            DefaultTheme.Apply(this);
            UnusedMenuItems.Hide(this);
            StatusLink.Init(this);
            MainWindowEvents.Register(this);
            WordSearch.AddSearchBox(this);
            MenuWindowEvents.Register(this);
            ModuleAutoSize.Attach(this);
            StatusBarRefresh.Start(this);
            // The tray icon and the menus' drop-downs (with their search boxes) go with the window:
            // under Mono, left to the finaliser, they keep the process alive or end it with an error.
            FormClosed += (s, e) =>
            {
                trayIcon.Dispose();
                foreach (ToolStripItem d in mainMenu.Items) (d as ToolStripDropDownItem)?.DropDown.Dispose();
            };
            Load += async (s, e) =>
            {
                trayIcon.Visible = true;
                // A second copy closes; MainFormClosing.HandleClosing tells the user.
                if (ProgramInstances.GetRunning(out _).Length > 1)
                {
                    Close();
                    return;
                }

                (WindowStyle.IsFull() ? fullStyleMenuItem : compactStyleMenuItem).PerformClick();
                LastModuleRestore.Restore(this);
                Yetx.A(this);
                BackgroundUpdates.Start(this);
                StartupNotices.Run(this);
                LateStartSteps.Run(this);
                await MemoryDisplay.Start(this);
            };
        }

        /// <summary>
        /// Adds the module's item to the modules menu and returns its registry entry.
        /// </summary>
        private ModuleEntry AddModule(string name, string text, Func<object> create)
        {
            modulesMenuItem.DropDownItems.Add(new ToolStripMenuItem(text, Images.MenuItemUnselected) { Name = name });
            return new ModuleEntry { Name = name, Create = create, FindItem = n => ModuleEntry.FindByName(mainMenu.Items, n), Decorate = true };
        }
    }
}
