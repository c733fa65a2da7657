using System;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Base form of the program's windows: borderless, with its own title bar in TitleBackColor
    /// (Cong holds the defaults), minimise and close glyphs, and dragging by the title.
    /// </summary>
    internal class Bfm : Form
    {
        internal const int Th = 30;

        private Color _tc = Cong.DefaultTitleBgColor;

        private Point? _dg;

        public Bfm()
        {
            FormBorderStyle = FormBorderStyle.None;
            Padding = new Padding(1, Th, 1, 1);
            StartPosition = FormStartPosition.CenterScreen;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Color TitleBackColor
        {
            get => _tc;
            set
            {
                _tc = value;
                Invalidate();
            }
        }

        private Rectangle Xr => new Rectangle(Width - Th - 1, 1, Th, Th - 2);

        private Rectangle Nr => new Rectangle(Width - 2 * Th - 1, 1, Th, Th - 2);

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Cncs.SetTaskMenu(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var c = ActiveForm == this ? TitleBackColor : Cong.DefaultTitleBgColorDeactivate;
            var g = e.Graphics;
            using (var b = new SolidBrush(c))
            {
                g.FillRectangle(b, 0, 0, Width, Th);
            }

            using (var p = new Pen(c))
            {
                g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }

            TextRenderer.DrawText(g, Text, Font, new Rectangle(8, 0, Width - 3 * Th, Th), Color.White,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(g, "\u2013", Font, Nr, Color.White,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            TextRenderer.DrawText(g, "\u00d7", Font, Xr, Color.White,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            Invalidate(new Rectangle(0, 0, Width, Th));
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Invalidate(new Rectangle(0, 0, Width, Th));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(new Rectangle(0, 0, Width, Th));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && e.Y < Th && !Xr.Contains(e.Location) && !Nr.Contains(e.Location))
            {
                _dg = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dg is Point p)
            {
                Location = new Point(Left + e.X - p.X, Top + e.Y - p.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dg = null;
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (Xr.Contains(e.Location))
            {
                Close();
            }
            else if (Nr.Contains(e.Location))
            {
                WindowState = FormWindowState.Minimized;
            }
        }
    }
}
