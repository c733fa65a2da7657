using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main;
using Tool.Common;
using Tool.Models;
using Xunit;

// Windows Forms under Mono keeps one message loop per thread: the test classes that make windows run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Main.Tests
{
    /// <summary>
    /// Main windows, settings and licence forms, driven through their controls.
    /// </summary>
    public class WindowsTests
    {
        // Every main window keeps a pool thread busy (the status loop of StatusBarRefresh), so the pool needs
        // room for the word list's background task.
        public WindowsTests() => System.Threading.ThreadPool.SetMinThreads(64, 64);

        /// <summary>
        /// OnClick is protected. LinkLabel has no PerformClick, so the click is raised this way.
        /// </summary>
        private static void Click(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        [Fact]
        public void Settings_save_and_restore_defaults()
        {
            var x = PresetSettings.Create();
            var changed = x.CreateDefault();
            changed.B1 = 9;
            changed.G2 = true;
            Assert.True(x.Save(changed));
            Assert.Equal(9, x.Load().B1);
            using (var f = new SettingsForm<AppConfig>(x))
            {
                Click(f.BodyPanel.Controls.OfType<LinkLabel>().First(p => p.Text == ResetDefaultsText.Value));
                var stored = x.Load();
                // Defaults are written to storage and also made live in RunState.C.
                Assert.Equal(3, stored.B1);
                Assert.False(stored.G2);
                Assert.Equal(3, RunState.C.B1);
            }
        }

        [Fact]
        public void Start_makes_the_stored_settings_live_and_text_that_is_not_json_reads_as_none()
        {
            var x = PresetSettings.Create();
            var saved = x.CreateDefault();
            saved.A9 = 7;
            Assert.True(x.Save(saved));
            // The live settings are replaced first so that the check can only pass if Run loads
            // the stored values.
            RunState.C = new AppConfig(true);
            Assert.True(StartupInit.Run());
            Assert.Equal(7, RunState.C.A9);
            // What the import link reads from a file that is not a settings file.
            Assert.Null(JsonHelper.Deserialize<AppConfig>("not a settings file"));
            // Defaults are stored again so later tests start from them.
            Assert.True(x.Save(x.CreateDefault()));
        }

        [Fact]
        public void Licence_refuses_a_made_up_code_and_a_blank_code_runs_nothing()
        {
            // The check's result has to come back on this thread for the refusal window to open
            // here.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var y = new Yqn())
            {
                y.Show();
                Assert.Equal(string.Format(Ro.Fa, Conf.Dt), y.C.Lbl.Text);
                // A code of blanks runs no check at all.
                y.C.TbxInput.Text = "  ";
                y.C.BtnParse.PerformClick();
                Assert.False(y.C.Worked);
                y.C.TbxInput.Text = "eyJhbGciOiJIUzI1NiJ9.eyJNY0lkIjoieCJ9.c2ln";
                y.C.BtnParse.PerformClick();
                // A second click while the check still runs starts nothing.
                y.C.BtnParse.PerformClick();
                var refused = Oe.ToStirng(null).Value;
                Assert.NotEmpty(refused);
                // Waits up to 3000 ms for the refusal window.
                Ui.Pump(3000, () => Application.OpenForms.Cast<Form>().Any(p => p.Text == refused));
                Assert.Contains(Application.OpenForms.Cast<Form>(), p => p.Text == refused);
                Assert.False(Svth.G());
            }
        }

        [Fact]
        public void Menu_search_keeps_matching_entries()
        {
            var top = new ToolStripMenuItem("Tools");
            var a = new ToolStripMenuItem("Regex tester");
            var b = new ToolStripMenuItem("Text search");
            top.DropDownItems.AddRange(new ToolStripItem[] { a, b });
            var clicked = false;
            b.Click += (s, e) => clicked = true;
            UiHelpers.AddMenuSearch(new System.Collections.Generic.List<ToolStripMenuItem> { top });
            // The search box is inserted as the first entry of the menu.
            var box = (ToolStripTextBox)top.DropDownItems[0];
            // Matching ignores case: "SEARCH" keeps "Text search" and hides "Regex tester".
            box.Text = "SEARCH";
            Assert.False(a.Available);
            Assert.True(b.Available);
            // OnKeyDown is protected. Enter clicks the entry that is still shown.
            typeof(ToolStripControlHost).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.True(clicked);
        }

        private class Sa : StringArrayRowAdapter { internal Sa(OwnerDrawnGrid g) { owner = g; items.Add(new[] { "WW" }); } }
        private class So : PropertyRowAdapter<Tuple<string>> { internal So(OwnerDrawnGrid g) { owner = g; items.Add(Tuple.Create("WW")); } }

        [Fact]
        public void Grid_rows_draw_each_column_at_its_own_alignment()
        {
            var g = new OwnerDrawnGrid();
            var al = new[] { HorizontalAlignment.Left, HorizontalAlignment.Right, HorizontalAlignment.Center };
            for (var i = 0; i < 3; i++)
                g.Columns.Add(new GridColumn { Location = new Point(100 * i, 0), Width = 100, TextAlign = al[i], BindingData = "Item1" });
            foreach (var paint in new Action<int, RowHolder, Graphics>[] { new Sa(g).GetView, new So(g).GetView })
                using (var b = new Bitmap(300, 40))
                {
                    using (var gr = Graphics.FromImage(b))
                    {
                        gr.Clear(Color.White);
                        paint(0, new RowHolder { bounds = new Rectangle(0, 0, 300, 40) }, gr);
                    }
                    // Collects every x where the drawn text left a dark pixel.
                    var xs = Enumerable.Range(0, 300).Where(x => Enumerable.Range(0, 40).Any(y => b.GetPixel(x, y).R < 128)).ToList();
                    // Left-aligned text stays in the left half of its column.
                    Assert.True(xs.Where(x => x < 100).Max() < 50);
                    // Right-aligned text starts in the right half of its column.
                    Assert.True(xs.Where(x => x >= 100 && x < 200).Min() > 150);
                    // The centred text's midpoint falls near 250, the middle of its column.
                    Assert.InRange((xs.Where(x => x >= 200).Min() + xs.Max()) / 2, 240, 260);
                }
        }

        [Fact]
        public void Word_search_box_suggests_and_refuses_a_bad_character()
        {
            // As in the running program, the suggestions come back on the window's thread.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var f = new MainForm())
            {
                var box = f.topPanel.Controls.OfType<PlaceholderTextBox>().Single();
                var list = f.Controls.OfType<ListBox>().Single();
                // Typed again until the word list, built in the background, has answered.
                Ui.Pump(3000, () =>
                {
                    // Clearing first makes the next assignment a real change, so every pass raises
                    // the search again.
                    box.Text = "";
                    box.Text = "z";
                    return list.Items.Count > 0;
                });
                Assert.Contains("正则表达式", list.Items.Cast<string>());
                // "<" is not allowed: Enter shows a warning and leaves the text as typed.
                box.Text = "a<b";
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.Contains(Application.OpenForms.Cast<Form>(), p => p.Text == WordSearchBadChars.Value);
                Assert.Equal("a<b", box.Text);
            }
        }

        [Fact]
        public void Settings_and_licence_windows_open_from_the_menu()
        {
            using (var f = new MainForm())
            {
                f.wset.PerformClick();
                f.wreg.PerformClick();
                var open = Application.OpenForms.Cast<Form>().ToList();
                Assert.Contains(open, p => p is SettingsForm<AppConfig>);
                Assert.Contains(open, p => p is Yqn);
                // They are closed so they do not stay in OpenForms for later tests.
                open.Where(p => p is SettingsForm<AppConfig> || p is Yqn).ToList().ForEach(p => p.Close());
            }
        }
    }
}
