using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Panel with a one-pixel edge that turns HotColor while focused or, through SetMouseOver, while the
    /// mouse is over it, as long as HotTrack is on.
    /// </summary>
    [ToolboxItem(false)]
    internal class BorderedPanel : UserControl
    {
        private bool _isMouseOver;

        private bool _hotTrack = true;

        protected Color BorderCol = Color.FromArgb(200, 200, 200);

        private Color _hotColor = Color.FromArgb(170, 185, 205);

        /// <summary>
        /// 生成器 
        /// </summary>
        public BorderedPanel()
        {
            // Draws the plain border inside the client area on every paint; the hot edge is drawn
            // separately in WndProc.
            Paint += delegate (object s, PaintEventArgs e)
            {
                ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, BorderCol, ButtonBorderStyle.Solid);
            };
        }

        /// <summary>
        /// 热轨迹开
        /// </summary>
        public bool HotTrack
        {
            get
            {
                return _hotTrack;
            }
            set
            {
                _hotTrack = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return BorderCol;
            }
            set
            {
                BorderCol = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 热门颜色
        /// </summary>
        public Color HotColor
        {
            get
            {
                return _hotColor;
            }
            set
            {
                _hotColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The mouse-over state is always stored, but a repaint happens only while hot tracking is
        /// on.
        /// </summary>
        internal void SetMouseOver(bool b)
        {
            _isMouseOver = b;
            if (_hotTrack)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// 获得焦点时
        /// </summary>
        /// <param name="e">事件数据</param>
        protected override void OnGotFocus(System.EventArgs e)
        {
            if (_hotTrack)
            {
                Invalidate();
            }
            base.OnGotFocus(e);
        }

        /// <summary>
        /// 在丢失焦点
        /// </summary>
        /// <param name="e">事件数据</param>
        protected override void OnLostFocus(System.EventArgs e)
        {
            if (_hotTrack)
            {
                Invalidate();
            }
            base.OnLostFocus(e);
        }

        /// <summary>
        /// 处理Windows消息
        /// </summary>
        /// <param name="m">Windows消息</param>
        protected override void WndProc(ref Message m)
        {
            // Base handling runs first so the edge drawn below lands on top of what it painted.
            base.WndProc(ref m);
            if(m.Msg == 15 || m.Msg == 307)
            {
                System.IntPtr nptrWnd;
                // Mono has no user32 window DC; there the plain border of Paint is all there is.
                try { nptrWnd = User32.GetWindowDC(m.HWnd); }
                catch (System.Exception e) when (e is System.EntryPointNotFoundException || e is System.DllNotFoundException) { return; }
                // A zero handle leaves the edge undrawn for this message.
                if (nptrWnd.ToInt32() == 0)
                {
                    return;
                }
                Pen pen = new Pen(BorderCol, 1f);
                // With hot tracking off the pen keeps BorderCol; focus wins over mouse-over.
                if (_hotTrack)
                {
                    if (Focused)
                    {
                        pen.Color = _hotColor;
                    }
                    else
                    {
                        pen.Color = (_isMouseOver ? _hotColor : BorderCol);
                    }
                }
                Graphics graphics = Graphics.FromHdc(nptrWnd);
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                pen.Dispose();
                graphics.Dispose();
                m.Result = System.IntPtr.Zero;
                User32.ReleaseDC(m.HWnd, nptrWnd);
            }
        }

    }
}
