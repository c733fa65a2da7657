using System;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Text box of an Lrt pane. The boxes in A scroll together: scrolling one brings the others to
    /// the same first line.
    /// </summary>
    internal class Ltb : RichTextBox
    {
        private bool _s;

        public Ltb[] A { get; set; }

        protected override void OnVScroll(EventArgs e)
        {
            base.OnVScroll(e);
            if (_s || A == null) return;
            var line = GetLineFromCharIndex(GetCharIndexFromPosition(new Point(1, 1)));
            foreach (var t in A)
            {
                if (t == this || t._s || t.TextLength == 0) continue;
                t._s = true;
                t.Select(t.GetFirstCharIndexFromLine(Math.Min(line, t.Lines.Length - 1)), 0);
                t.ScrollToCaret();
                t._s = false;
            }
        }
    }
}
