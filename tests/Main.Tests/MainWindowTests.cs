using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Main;
using Tool.Common;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// MainForm is built again and again here. Registered modules and RunningTask.Kind are static,
    /// so each test resets what it changes.
    /// </summary>
    public class MainWindowTests
    {
        // Each main window keeps a pool thread for its status loop (StatusBarRefresh), so the pool may not wait to grow.
        static MainWindowTests() => ThreadPool.SetMinThreads(32, 32);

        /// <summary>
        /// A second module beside the registered ones, wired the way MainForm wires its own.
        /// </summary>
        private static ToolStripMenuItem Two(MainForm f)
        {
            // Decorate is true, so showing this module colours its menu item.
            var it = new ToolStripMenuItem("two", Images.MenuItemUnselected) { Name = "two" };
            f.modulesMenuItem.DropDownItems.Add(it);
            ModuleRegistry.Entries.Add(new ModuleEntry { Name = "two", Create = () => new FullSizeModule(), FindItem = n => ModuleEntry.FindByName(f.mainMenu.Items, n), Decorate = true });
            return it;
        }

        [Fact]
        public void SwitchDecoratesOnlyTheShownModuleAndRefusesWhileRunning()
        {
            using (var f = new MainForm())
            {
                var one = (ToolStripMenuItem)ModuleEntry.FindByName(f.mainMenu.Items, "searchText");
                var two = Two(f);
                // A drop-down button registered as a module. Clicking it must take the highlight
                // from two.
                var dd = new ToolStripDropDownButton { Name = "dd" };
                f.mainMenu.Items.Add(dd);
                ModuleRegistry.Entries.Add(new ModuleEntry { Name = "dd", Create = () => new FullSizeModule(), FindItem = n => ModuleEntry.FindByName(f.mainMenu.Items, n), Decorate = true });
                MainWindowEvents.Register(f);
                one.PerformClick();
                Assert.IsType<SearchTextUC>(f.contentPanel.Controls[0]);
                two.PerformClick();
                Assert.IsType<FullSizeModule>(f.contentPanel.Controls.Cast<Control>().Single());
                Assert.Equal(System.Drawing.Color.LightBlue, two.BackColor);
                Assert.NotEqual(System.Drawing.Color.LightBlue, one.BackColor);
                dd.PerformClick();
                Assert.NotEqual(System.Drawing.Color.LightBlue, two.BackColor);
                // A nonzero Kind counts as a running task, so the switch is refused and the shown
                // screen stays. The finally block puts the shared value back.
                RunningTask.Kind = 1;
                try
                {
                    one.PerformClick();
                    Assert.IsType<FullSizeModule>(f.contentPanel.Controls[0]);
                }
                finally
                {
                    RunningTask.Kind = 0;
                }
            }
        }

        [Fact]
        public void RestartRestoresTheLastModuleElseTheFirst()
        {
            // With no stored module, Restore falls back to the first one.
            File.Delete(LastModuleFile.FilePath);
            using (var f = new MainForm())
            {
                LastModuleRestore.Restore(f);
                Assert.IsType<SearchTextUC>(f.contentPanel.Controls[0]);
                Two(f);
                // Show returns true and stores "two". The next window restores it only because Two
                // registers it before Restore runs.
                Assert.True(ModuleSwitcher.Show(f, ModuleRegistry.Entries.Last()));
            }

            using (var f = new MainForm())
            {
                Two(f);
                LastModuleRestore.Restore(f);
                Assert.IsType<FullSizeModule>(f.contentPanel.Controls[0]);
            }

            // A stored name that matches no module also falls back to the first one.
            File.WriteAllText(LastModuleFile.FilePath, "not a stored module");
            using (var f = new MainForm())
            {
                LastModuleRestore.Restore(f);
                Assert.IsType<SearchTextUC>(f.contentPanel.Controls[0]);
            }

            // Removed so other tests start without a stored module.
            File.Delete(LastModuleFile.FilePath);
        }

        [Fact]
        public void StyleResizesWindowAndModuleAndPersists()
        {
            // Holds "1" after the compact style is chosen and "0" after the full style.
            var file = RunSettings.D5 + "style.txt";
            // The text search screen (the first module) follows the panel's width; a job screen keeps its own.
            File.Delete(LastModuleFile.FilePath);
            using (var f = new MainForm())
            {
                LastModuleRestore.Restore(f);
                f.compactStyleMenuItem.PerformClick();
                // Waits until the file says "1". The extra 400 ms lets the resize settle after the
                // write.
                Ui.Pump(1500, () => File.Exists(file) && File.ReadAllText(file) == "1");
                Ui.Pump(400);
                Assert.Equal(new System.Drawing.Size(800, 560), f.Size);
                Assert.True(f.contentPanel.AutoScroll);
                Assert.False(WindowStyle.IsFull());
                // In compact style the first module spans the panel width minus the vertical
                // scroll bar, with AutoScroll on, and is 632 high.
                Assert.Equal(new System.Drawing.Size(f.contentPanel.Width - SystemInformation.VerticalScrollBarWidth, 632), f.contentPanel.Controls[0].Size);
                f.fullStyleMenuItem.PerformClick();
                Ui.Pump(1500, () => File.ReadAllText(file) == "0");
                Assert.Equal(new System.Drawing.Size(1024, 728), f.Size);
                Assert.True(WindowStyle.IsFull());
            }
        }

        [Fact]
        public void TrayHidesAndRestores()
        {
            using (var f = new MainForm())
            {
                f.minimizeToTrayMenuItem.PerformClick();
                Assert.Equal(FormWindowState.Minimized, f.WindowState);
                Assert.False(f.ShowInTaskbar);
                Assert.NotNull(Notices.NtfNone);
                f.restoreMenuItem.PerformClick();
                Assert.Equal(FormWindowState.Normal, f.WindowState);
                Assert.True(f.ShowInTaskbar);
            }
        }

        [Fact]
        public void ExitClosesAtOnceOrAsksWhileATaskRuns()
        {
            // Not in a using block, because the exit itself must dispose the form.
            var f = new MainForm();
            RunningTask.Kind = 1;
            try
            {
                f.exitMenuItem.PerformClick();
                // The confirm box is found by its title. The main form stays open until Yes is
                // pressed.
                var box = Application.OpenForms.OfType<TitleBarForm>().Single(p => p.Text == Ro.StopAndExitConfirm);
                Assert.False(f.IsDisposed);
                box.Controls.OfType<Button>().Single(p => p.DialogResult == DialogResult.Yes).PerformClick();
                // The close after Yes goes through the message loop, hence the pump.
                Ui.Pump(500, () => f.IsDisposed);
                Assert.True(f.IsDisposed);
            }
            finally
            {
                RunningTask.Kind = 0;
            }

            f = new MainForm();
            // With no running task, exit closes at once without asking.
            f.exitMenuItem.PerformClick();
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void StatusShowsMemoryAndSizeEverySecond()
        {
            using (var f = new MainForm())
            {
                var t = MemoryDisplay.Start(f);
                // Every number is replaced by x, so the check holds for any memory reading,
                // including a sign, decimals or digit grouping.
                Assert.Equal(string.Format(MemoryText.Format, "x"), Regex.Replace(f.memoryLabel.Text, @"-?[\d.,]+", "x"));
                // The size label is filled on the first tick, so this waits up to 5 s.
                Ui.Pump(5000, () => f.sizeLabel.Text.Length > 0);
                // Nothing has been downloaded, so the size is zero and the speed 0.
                Assert.Equal(string.Format(Ro.SizeFormat, Ro.ZeroSize), f.sizeLabel.Text);
                Assert.Equal(string.Format(Ro.SpeedFormat, 0M), f.speedLabel.Text);
            }
        }

        /// <summary>
        /// Fills the text search screen, starts it and waits up to 5 s for the button to come back.
        /// </summary>
        private static SearchTextUC Search(Form host, string dir, string word, bool ph)
        {
            var uc = new SearchTextUC();
            host.Controls.Add(uc);
            host.Show();
            ((TextBox)uc.Controls["tbxDir"]).Text = dir;
            ((TextBox)uc.Controls["tbxWord"]).Text = word;
            ((CheckBox)uc.Controls["cbxCss"]).Checked = true;
            ((CheckBox)uc.Controls["cbxPh"]).Checked = ph;
            var b = (Button)uc.Controls["btnSearch"];
            b.PerformClick();
            Ui.Pump(5000, () => b.Enabled);
            return uc;
        }

        [Fact]
        public void SearchListsUniqueHitsAndExportsThem()
        {
            var dir = Path.Combine(Path.GetTempPath(), "mw-search-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            // Hits in an HTML page, a stylesheet and a plain text file. logo.png appears under two
            // different paths.
            File.WriteAllText(Path.Combine(dir, "a.html"), "<img src=\"img/logo.png\"><script src='js/app.js'></script>");
            File.WriteAllText(Path.Combine(dir, "sub", "b.css"), "p{background:url(../img/logo.png)} q{background:url(img/logo.png)}");
            File.WriteAllText(Path.Combine(dir, "c.txt"), "img/logo.png other.png");
            var root = Path.Combine(RunSettings.D5, Nz.SearchTextFolder);
            var before = Directory.Exists(root) ? Directory.GetDirectories(root) : new string[0];
            using (var host = new Form())
            {
                Search(host, dir, "logo.png,app.js", false);
                // Each search makes one new folder under root, found as the one that was not there
                // before.
                var made = Directory.GetDirectories(root).Except(before).Single();
                var lines = File.ReadAllLines(Path.Combine(made, "1.txt")).OrderBy(p => p).ToArray();
                // Each distinct link text is listed once, however many files hold it. "other.png"
                // matches no keyword.
                Assert.Equal(new[] { "../img/logo.png", "img/logo.png", "js/app.js" }, lines);
                Directory.Delete(made, true);
            }

            using (var host = new Form())
            {
                Search(host, dir, "logo.png", true);
                var made = Directory.GetDirectories(root).Except(before).Single();
                var lines = File.ReadAllLines(Path.Combine(made, "1.txt")).OrderBy(p => p).ToArray();
                // With ph checked, each path is made absolute from its file's own folder.
                // "../img/logo.png" in sub gives /img/logo.png, and "img/logo.png" in sub gives
                // /sub/img/logo.png.
                Assert.Equal(new[] { "http://localhost/img/logo.png", "http://localhost/sub/img/logo.png" }, lines);
                Directory.Delete(made, true);
            }

            Directory.Delete(dir, true);
        }

        [Fact]
        public void SearchShowsTheErrorOfAFileThatCannotBeRead()
        {
            var dir = Path.Combine(Path.GetTempPath(), "mw-search-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.css"), "logo.png");
            // A link whose target is gone: listed with the files, but reading it throws.
            Process.Start("ln", "-s " + Path.Combine(dir, "gone.css") + " " + Path.Combine(dir, "b.css")).WaitForExit();
            using (var host = new Form())
            {
                var uc = Search(host, dir, "logo.png", false);
                Assert.True(((Button)uc.Controls["btnSearch"]).Enabled);
                // The error notice's title names the file that failed.
                Assert.Contains(Application.OpenForms.Cast<Form>(), p => p.Text.Contains("b.css"));
            }

            Directory.Delete(dir, true);
        }

        [Fact]
        public void SearchWithBlankKeywordOnlyTellsTheUser()
        {
            using (var host = new Form())
            {
                var uc = Search(host, Path.GetTempPath(), "  ", false);
                Assert.Contains(Application.OpenForms.Cast<Form>(), p => p.Text == Nz.NoKeyword);
                // The button's text goes back to its idle text, since no search ran.
                Assert.Equal(Nz.SearchButtonText, ((Button)uc.Controls["btnSearch"]).Text);
            }
        }
    }
}
