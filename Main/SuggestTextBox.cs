using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Multi-line text box that offers known values for the line being typed in a list below it.
    /// Up and Down move in the list, Enter or a double click takes the value for the line, Esc
    /// closes the list.
    /// </summary>
    internal class SuggestTextBox : TextBox
    {
        /// <summary>
        /// Set while Take replaces the line, so OnTextChanged does not rebuild the list from the
        /// value just put in.
        /// </summary>
        private bool _taking;

        public SuggestTextBox()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            // IntegralHeight is off so the height stays 120 instead of snapping to whole rows.
            ListBox = new ListBox { Visible = false, Height = 120, IntegralHeight = false };
            ListBox.DoubleClick += (s, e) => Take();
            ListBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { Take(); e.SuppressKeyPress = true; }
                if (e.KeyCode == Keys.Escape) { CloseList(); Focus(); }
            };
            ParentChanged += (s, e) =>
            {
                // The list lives in the box's parent, so its Location is in parent coordinates,
                // which is why OnTextChanged offsets by Left and Top.
                ListBox.Parent = Parent;
            };
        }

        public ListBox ListBox { get; }

        public Func<string, List<string>> GetList { get; set; }

        public Action LbxEnter { get; set; }

        public Action<bool> ShowList { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_taking) return;
            var w = CurrentLine(out _, out _);
            // A blank line or a missing GetList yields an empty list, which closes the list.
            var list = w.Trim().Length == 0 || GetList == null ? new List<string>() : GetList(w.Trim());
            if (list.Count == 0)
            {
                CloseList();
                return;
            }
            ListBox.Items.Clear();
            ListBox.Items.AddRange(list.ToArray());
            ListBox.SelectedIndex = 0;
            var p = GetPositionFromCharIndex(Math.Max(0, SelectionStart - 1));
            // Placed below the caret's line but never lower than the box's bottom edge: Top 10,
            // caret Y 40 and font 15 give 71.
            ListBox.Location = new Point(Left + 4, Math.Min(Bottom, Top + p.Y + Font.Height + 6));
            ListBox.Width = Math.Max(200, Width / 2);
            // ShowList is told only of a change from hidden to shown, not of a refill.
            if (!ListBox.Visible)
            {
                ListBox.Visible = true;
                ListBox.BringToFront();
                ShowList?.Invoke(true);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ListBox.Visible && ListBox.Items.Count > 0)
            {
                var i = ListBox.SelectedIndex;
                switch (e.KeyCode)
                {
                    case Keys.Down: ListBox.SelectedIndex = Math.Min(i + 1, ListBox.Items.Count - 1); e.Handled = true; return;
                    case Keys.Up: ListBox.SelectedIndex = Math.Max(i - 1, 0); e.Handled = true; return;
                    // SuppressKeyPress keeps Enter from also breaking the line.
                    case Keys.Enter: Take(); e.Handled = e.SuppressKeyPress = true; return;
                    case Keys.Escape: CloseList(); e.Handled = true; return;
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// The line the caret is on, with where it starts and how long it is.
        /// </summary>
        private string CurrentLine(out int start, out int len)
        {
            var c = SelectionStart;
            // Starts after the last '\n' before the caret. On the first line LastIndexOf gives -1,
            // so start is 0.
            start = c == 0 ? 0 : Text.LastIndexOf('\n', c - 1) + 1;
            var end = Text.IndexOf('\r', start);
            if (end < 0) end = Text.IndexOf('\n', start);
            if (end < 0) end = Text.Length;
            len = end - start;
            return Text.Substring(start, len);
        }

        /// <summary>
        /// Puts the picked value in place of the caret's line.
        /// </summary>
        private void Take()
        {
            if (ListBox.SelectedItem == null) return;
            var v = ListBox.SelectedItem.ToString();
            CurrentLine(out var start, out var len);
            _taking = true;
            Select(start, len);
            SelectedText = v;
            _taking = false;
            CloseList();
            Focus();
            LbxEnter?.Invoke();
        }

        private void CloseList()
        {
            if (!ListBox.Visible) return;
            ListBox.Visible = false;
            ShowList?.Invoke(false);
        }
    }
}
