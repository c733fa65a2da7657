using System;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Base form of the program's windows: borderless, with its own title bar in TitleBackColor
    /// (Theme holds the defaults), minimise and close glyphs, and dragging by the title.
    /// </summary>
    internal class TitleBarForm : Form
    {
        internal const int TitleHeight = 30;

        private Color _titleColor = Theme.DefaultTitleBgColor;

        private Point? _dragStart;

        public TitleBarForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            // A top padding of TitleHeight keeps docked children off the drawn title, and the
            // 1-pixel sides leave room for the border.
            Padding = new Padding(1, TitleHeight, 1, 1);
            StartPosition = FormStartPosition.CenterScreen;
            DoubleBuffered = true;
            // Repaint the whole form on resize so the border and right-aligned glyphs follow the
            // new size.
            ResizeRedraw = true;
        }

        public Color TitleBackColor
        {
            get => _titleColor;
            set
            {
                _titleColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Rightmost title-height cell, inset 1 for the border. A width of 400 puts Close at x 369
        /// and Minimise at 339.
        /// </summary>
        private Rectangle CloseRect => new Rectangle(Width - TitleHeight - 1, 1, TitleHeight, TitleHeight - 2);

        private Rectangle MinimizeRect => new Rectangle(Width - 2 * TitleHeight - 1, 1, TitleHeight, TitleHeight - 2);

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            WindowStyleHelper.SetTaskMenu(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The title colour shows only while this is the active form, so Activated and
            // Deactivate repaint the strip.
            var c = ActiveForm == this ? TitleBackColor : Theme.DefaultTitleBgColorDeactivate;
            var g = e.Graphics;
            using (var b = new SolidBrush(c))
            {
                g.FillRectangle(b, 0, 0, Width, TitleHeight);
            }

            using (var p = new Pen(c))
            {
                g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }

            // Text stops 3 title heights short of the right edge, clear of both glyphs, and ends
            // in an ellipsis when too long.
            TextRenderer.DrawText(g, Text, Font, new Rectangle(8, 0, Width - 3 * TitleHeight, TitleHeight), Color.White,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(g, "\u2013", Font, MinimizeRect, Color.White,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            TextRenderer.DrawText(g, "\u00d7", Font, CloseRect, Color.White,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            Invalidate(new Rectangle(0, 0, Width, TitleHeight));
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Invalidate(new Rectangle(0, 0, Width, TitleHeight));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(new Rectangle(0, 0, Width, TitleHeight));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a left press on the title outside both glyphs starts a drag, so glyph clicks do
            // not move the window.
            if (e.Button == MouseButtons.Left && e.Y < TitleHeight && !CloseRect.Contains(e.Location) && !MinimizeRect.Contains(e.Location))
            {
                _dragStart = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragStart is Point p)
            {
                // Mouse points are form-relative. Shifting by the offset from the press keeps the
                // grabbed point under the cursor.
                Location = new Point(Left + e.X - p.X, Top + e.Y - p.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragStart = null;
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (CloseRect.Contains(e.Location))
            {
                Close();
            }
            else if (MinimizeRect.Contains(e.Location))
            {
                WindowState = FormWindowState.Minimized;
            }
        }
    }
}
