using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The browser's tab strip. A middle click closes a tab other than the first; ClosePage first sees the closing
    /// tab's controls.
    /// </summary>
    internal class BrowserTabControl : TabControl
    {
        internal Action<Control.ControlCollection> ClosePage { get; set; }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            for (var i = 1; e.Button == MouseButtons.Middle && i < TabPages.Count; i++)
            {
                if (!GetTabRect(i).Contains(e.Location))
                    continue;
                var tp = TabPages[i];
                ClosePage?.Invoke(tp.Controls);
                TabPages.Remove(tp);
                tp.Dispose();
                return;
            }
        }
    }
}
