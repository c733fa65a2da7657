using ValmeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace Main {
    internal class WordSuggestions {
        /// <summary>
        /// Wires a suggestion list to a text box. The at callback receives the word when a list
        /// item is clicked.
        /// </summary>
        internal static void Attach(MainForm a, TextBox tb, ListBox lb, Action<string> at) {
            // Started here and not awaited, so the word list builds in the background before the
            // first keystroke.
            var dt = WordIndex.Build();
            lb.Click += (sender, e) => {
                if (lb.SelectedItem != null) {
                    var tx = lb.SelectedItem.ToString();
                    lb.Visible = false;
                    tb.Text = null;
                    at(tx);
                }
            };
            a.Controls.Add(lb);
            Dictionary<string, List<string>> ds = null;
            tb.TextChanged += async (s, e) => {
                var tt = tb.Text.ToLower();
                if (string.IsNullOrEmpty(tt)) {
                    lb.Visible = false;
                    return;
                }
                // Awaited only once. Later keystrokes reuse the same dictionary.
                if (ds == null)
                    ds = await dt;
                var r = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                // A single typed letter also pulls in every word filed under that key, which
                // includes words whose first character has that pinyin initial.
                if (tt.Length == 1) {
                    var t1 = tt.Substring(0, 1);
                    if (ds.ContainsKey(t1))
                        foreach (var w in ds[t1])
                            r.Add(w);
                }
                // Every word containing the typed text is added. The case-insensitive set drops
                // words already added by the single-letter pass.
                foreach (var kv in ds) 
                    foreach (var w in kv.Value)
                        if (w.IsContains(tt))
                            r.Add(w);
                // Items are replaced only when something matched; otherwise the list is just
                // hidden.
                if (r.Count > 0) {
                    lb.Items.Clear();
                    lb.Items.AddRange(r.ToArray());
                    lb.Visible = true;
                    lb.BringToFront();
                }
                else
                    lb.Visible = false;
            };
            tb.KeyDown += (s, e) => {
                if (lb.Visible) {
                    if (e.KeyCode == Keys.Down) {
                        if (lb.SelectedIndex < lb.Items.Count - 1)
                            lb.SelectedIndex++;
                        e.Handled = true;
                    }
                    else if (e.KeyCode == Keys.Up) {
                        if (lb.SelectedIndex > 0)
                            lb.SelectedIndex--;
                        e.Handled = true;
                    }
                    else if (e.KeyCode == Keys.Enter) {
                        if (lb.SelectedItem != null) {
                            tb.Text = lb.SelectedItem.ToString();
                            lb.Visible = false;
                            tb.SelectionStart = tb.Text.Length;
                        }
                        e.Handled = true;
                    }
                }
            };
            // The list stays open when focus moves into it, so a click on an item still lands.
            tb.LostFocus += (s, e) => {
                if (!lb.Focused)
                    lb.Visible = false;
            };
        }
    }
}
