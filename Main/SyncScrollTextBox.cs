using System;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Text box of an TextPane pane. The boxes in A scroll together: scrolling one brings the others to
    /// the same first line.
    /// </summary>
    internal class SyncScrollTextBox : RichTextBox
    {
        private bool _syncing;

        public SyncScrollTextBox[] Group { get; set; }

        protected override void OnVScroll(EventArgs e)
        {
            base.OnVScroll(e);
            if (_syncing || Group == null) return;
            var line = GetLineFromCharIndex(GetCharIndexFromPosition(new Point(1, 1)));
            foreach (var t in Group)
            {
                if (t == this || t._syncing || t.TextLength == 0) continue;
                t._syncing = true;
                t.Select(t.GetFirstCharIndexFromLine(Math.Min(line, t.Lines.Length - 1)), 0);
                t.ScrollToCaret();
                t._syncing = false;
            }
        }
    }
}
