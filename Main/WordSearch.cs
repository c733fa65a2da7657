using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using ValmeRel;


namespace Main {
    //用户输入单词搜索
    internal class WordSearch {
        /// <summary>
        /// Stays null until the first search; from then on searches open at once after a short
        /// notice instead of waiting for the longer first one.
        /// </summary>
        private static bool? HasSearched { get; set; }
        internal static bool AddSearchBox(MainForm a) {
            PlaceholderTextBox pt = new PlaceholderTextBox() {
                Img = Images.SearchIcon,
                PlaceHolder = WordSearchPlaceholder.Value,
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                Location = new System.Drawing.Point(888, 8),
                Margin = new Padding(0),
                MaxLength = 9,
                Size = new System.Drawing.Size(120, 23),
                Width = 120,
                ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33),
            };
            a.topPanel.Controls.Add(pt);
            pt.BringToFront();
            var suggestions = new ListBox() {
                Visible = false,
                Top = pt.Bottom + 30,
                Left = pt.Left + 3,
                Width = pt.Width
            };
            //添加事件
            pt.KeyDown += (s, e) => {
                if (e.KeyData != Keys.Enter)
                    return;
                //如果列表选中
                if (suggestions.Visible && suggestions.SelectedItem != null)
                    pt.Text = suggestions.SelectedItem.ToString();
                var result = pt.Text.Trim();
                if (result.IsWhiteSpace()) {
                    Dialogs.Message(a, WordSearchEmpty.Value, 1000, new NoticeOptions {
                        Close = () => pt.Focus()
                    });
                    return;
                }
                // Text holding any character from WordSearchForbiddenChars.Value is refused with a message, and the box
                // keeps its text.
                HashSet<char> hs = WordSearchForbiddenChars.Value.ToHashSetNew();
                if (result.ToCharArray().ToList().Exists(p => hs.Contains(p))) {
                    Dialogs.Message(a, WordSearchBadChars.Value, 1000, new NoticeOptions {
                        Close = () => pt.Focus()
                    });
                    return;
                }
                // Emptying the box also hides the suggestion list, because the TextChanged handler
                // hides it on empty text.
                pt.Text = null;
                OpenSearch(a, result);
            };
            WordSuggestions.Attach(a, pt, suggestions, p => OpenSearch(a, p));
            return true;
        }
        /// <summary>
        /// The first call shows a 3-second notice and opens the page only when that notice closes.
        /// Later calls show a 1-second notice and open the page immediately.
        /// </summary>
        private static void OpenSearch(MainForm a, string tx) {
            string ur = string.Format(Thv.Q, tx);
            if (HasSearched != null) {
                Dialogs.Success(a, WordSearchOpening.Value, 1000);
                ProcessHelper.Open(ur, false);
                return;
            }
            HasSearched = true;
            Dialogs.Success(a, WordSearchOpensBrowser.Value, 3000, new NoticeOptions {
                Close = () => ProcessHelper.Open(ur, false)
            });
        }
    }
}
