using ValmeRel;
using ValmeRel.Agorithm;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;

namespace Main
{
    internal class SearchTextUC_F
    {
        internal static void Bind(UserControl self, SearchTextControls m)
        {
            Dialogs.Dir(m.BtnFolder, m.TbxDir);
            Dialogs.Tip(m.TbxWord, Nz.KeywordsTip);
            var bgw = new BackgroundWorker { WorkerReportsProgress = true };

            bgw.DoWork += (a, b) => {
                var conf = (TextSearchQuery)b.Argument;
                bgw.ReportProgress(80, Nz.ListingFiles);
                // Inner join on the lower-cased extension keeps only files whose extension is in
                // Exts. An extensionless file yields "" and matches only when the "" entry was
                // added.
                var fs = DirectoryHelper.GetFiles(conf.Dir, "*", SearchOption.AllDirectories).Join(conf.Exts, p => Path.GetExtension(p)?.ToLower(), p => p, (p, q) => p).ToList();
                bgw.ReportProgress(80, string.Format(Nz.FileCountFormat, fs.Count));
                // With no matching files the worker ends here, and no output folder is created.
                if (fs.Count == 0)
                {
                    return;
                }
                var list = new System.Collections.Generic.List<string>();
                // One keyword tree is built for the whole run and shared by every file's LinkSearchOptions
                // below.
                var biz = new TrieTreeBiz<bool>(conf.Word.Split(new[] { KeywordSeparator.Value }, StringDefaults.RemoveEmpty).ToList().ToDict(p => p, p => false), false);
                for (var i = 0; i < fs.Count; i++)
                {
                    var f = fs[i];
                    bgw.ReportProgress(80, string.Format(Nz.SearchProgressFormat, i + 1, fs.Count, f));
                    var text = FileHelper.ReadText(f);
                    var fi = new LinkSearchOptions {
                        AbsoluteOnly = false,
                        Keywords =  biz
                    };
                    var xys = KeywordTokens.Find(text, fi, default(HitKind));
                    if (xys == null || xys.Count == 0)
                    {
                        continue;
                    }
                    // Except keeps only hits not already collected, and it also drops repeats
                    // within this file.
                    var news = xys.Except(list, StringDefaults.Sc).ToList();
                    if (news.Count == 0)
                    {
                        continue;
                    }
                    if (conf.ResolveRelative)
                    {
                        // Strips the chosen root so the path is relative to it, then builds an
                        // absolute Uri so relative hits resolve against this file's location. If
                        // the formatted string is not a valid absolute URI, the Uri constructor
                        // throws, the worker ends and the error is shown.
                        var file = f.Replace(conf.Dir.TrimEndSlash(), "").Replace(BackslashText.Value, RelativeHitSlash.Value);
                        var uri = new Uri(string.Format(LocalhostUrlFormat.Format, file));
                        var urls = news.Select(p => RelativeHelper.RelativePathToUrl(uri, p)).ToList();
                        list.AddRange(urls);
                    }
                    else
                    {
                        list.AddRange(news);
                    }
                    // Progress 50 carries the new hits as a List<string>, which the
                    // ProgressChanged handler casts back, so the type must stay the same.
                    bgw.ReportProgress(50, news);
                }

                var fn = string.Format(SearchResultFolder.Format, RunSettings.D5, Nz.SearchTextFolder, Zz.ResultFolderName);

                var resultDir = fn;

                var suffix = 0;
                // Appends a growing number until the name is free, so an earlier result folder is
                // never overwritten.
                while (Directory.Exists(resultDir))
                {
                    suffix++;
                    resultDir = string.Format(NumberedFolder.Format, fn, suffix);
                }

                resultDir.CreateDir();
                // A final case-aware dedupe over everything collected, including rewritten URLs.
                var ds = list.Distinct(StringDefaults.Sc).ToList();
                var j = 0;
                // Writes at most 20000 lines per file, numbered from 1. For example, 45000 results
                // give files 1 and 2 with 20000 each and file 3 with 5000.
                ds.ForBatch(20000, items => {
                    var fp = string.Format(Nz.ResultFileFormat, resultDir, ++j);
                    File.WriteAllText(fp, string.Join(LineBreak.Value, items));
                });

                bgw.ReportProgress(80, string.Format(Nz.SavedResultsFormat, ds.Count, resultDir));
                ShellHelper.Ps(resultDir);
                var file2 = string.Format(PathJoinFormat.Format, resultDir, Nz.AllResultsFile);
                if (File.Exists(file2))
                {
                    ShellHelper.Ps(file2);
                }
            };

            // The percentage is used as a message kind: 50 is a hit list and 80 is a status
            // string. Any other value is ignored.
            bgw.ProgressChanged += (a, b) => {
                if (b.ProgressPercentage == 50)
                {
                    var fns = (System.Collections.Generic.List<string>)b.UserState;
                    m.TbxMsg.Text = string.Join(LineBreak.Value, fns);
                    return;
                }
                if (b.ProgressPercentage == 80)
                {
                    m.TbxMsg.Text = b.UserState.ToString();
                }
            };

            // This handler also runs when DoWork throws, so the button always comes back and the
            // error is shown.
            bgw.RunWorkerCompleted += (a, b) => {
                m.BtnSearch.Enabled = true;
                m.BtnSearch.Text = Nz.SearchButtonText;
                if (b.Error != null)
                {
                    Dialogs.Alert(self, b.Error.Message);
                }
            };

            m.BtnSearch.Click += (a, b) => {
                var exts = new System.Collections.Generic.List<string>();
                if (m.CbxHtml.Checked)
                {
                    exts.Add(HtmlExt.Value);
                }
                if (m.CbxJs.Checked)
                {
                    exts.Add(Ck.JsExt);
                }
                if (m.CbxCss.Checked)
                {
                    exts.Add(Ck.CssExtension);
                }
                if (m.CbxNo.Checked)
                {
                    // An empty entry selects files that have no extension.
                    exts.Add("");
                }
                if (exts.Count == 0)
                {
                    Dialogs.Message(self, Nz.NoFileTypeChecked);
                    return;
                }
                var dir = m.TbxDir.Text.Trim();
                if (dir.IsWhiteSpace())
                {
                    m.TbxDir.Focus();
                    return;
                }
                if (!Directory.Exists(dir))
                {
                    Dialogs.Message(self, Nz.FolderMissing);
                    m.TbxDir.Select();
                    return;
                }
                var word = m.TbxWord.Text.Trim();
                if (word.IsWhiteSpace())
                {
                    Dialogs.Message(self, Nz.NoKeyword);
                    m.TbxWord.Select();
                    return;
                }
                var conf = new TextSearchQuery {
                    Exts = exts,
                    Dir = dir,
                    Word = word,
                    ResolveRelative = m.CbxPh.Checked
                };
                // Disabling the button right after starting keeps a second click from calling
                // RunWorkerAsync while the worker is busy, which would throw.
                bgw.RunWorkerAsync(conf);
                m.BtnSearch.Enabled = false;
                m.BtnSearch.Text = Nz.SearchingButtonText;
            };
        }
    }

    internal class SearchTextControls
    {
        public TextBox TbxDir { get; set; }
        public Button BtnFolder { get; set; }
        public CheckBox CbxHtml { get; set; }
        public CheckBox CbxCss { get; set; }
        public CheckBox CbxJs { get; set; }
        public CheckBox CbxNo { get; set; }
        public TextBox TbxWord { get; set; }
        public Button BtnSearch { get; set; }
        public TextBox TbxMsg { get; set; }
        public CheckBox CbxPh { get; set; }
    }
}
