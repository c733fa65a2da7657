using System;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Notices, message boxes, confirmations, child windows, tooltips and pickers.
    /// </summary>
    internal static class Dialogs
    {
        private static readonly ToolTip SharedToolTip = new ToolTip();

        /// <summary>
        /// A notice that closes by itself after ms; p.Close runs then.
        /// </summary>
        internal static void Message(Control owner, string msg, int ms = 1500, NoticeOptions p = null)
        {
            new NoticeForm(msg, MessageIcon.None, ms, p).ShowOver(owner?.FindForm());
        }

        internal static void Success(Control owner, string msg, int ms = 1500, NoticeOptions p = null)
        {
            new NoticeForm(msg, MessageIcon.Ok, ms, p).ShowOver(owner?.FindForm());
        }

        /// <summary>
        /// An error box with one button; it does not block the caller.
        /// </summary>
        internal static void Alert(Control owner, string msg)
        {
            new MessageBoxForm(msg, MessageButtons.Ok, MessageIcon.Error).Show(owner?.FindForm());
        }

        /// <summary>
        /// Asks yes or no. Modal: ok or cancel has run when this returns. Otherwise it returns at
        /// once and the choice runs when the box closes.
        /// </summary>
        internal static void Confirm(Control owner, string msg, Action ok, Action cancel = null, bool modal = true)
        {
            var f = new MessageBoxForm(msg, MessageButtons.YesNo, MessageIcon.Doubt);
            if (modal)
            {
                var r = f.ShowDialog(owner?.FindForm());
                f.Dispose();
                (r == DialogResult.Yes ? ok : cancel)?.Invoke();
                return;
            }

            f.FormClosed += (s, e) => (f.DialogResult == DialogResult.Yes ? ok : cancel)?.Invoke();
            f.Show(owner?.FindForm());
        }

        /// <summary>
        /// Opens a window owned by owner's form, centred on it, or at its corner moved by at. init
        /// runs while the window loads.
        /// </summary>
        internal static void OpenWindow<T>(Control owner, T form, Action<T> init = null, bool offset = false, Point at = default) where T : Form
        {
            var o = owner?.FindForm();
            if (o != null)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = offset
                    ? new Point(o.Left + at.X, o.Top + at.Y)
                    : new Point(o.Left + (o.Width - form.Width) / 2, o.Top + (o.Height - form.Height) / 2);
            }

            if (init != null)
            {
                form.Load += (s, e) => init(form);
            }

            form.Show(o);
        }

        internal static void Tip(this Control c, string text)
        {
            SharedToolTip.SetToolTip(c, text);
        }

        /// <summary>
        /// A click on button picks a folder into target.
        /// </summary>
        internal static void Dir(this Control button, TextBox target)
        {
            button.Click += (s, e) =>
            {
                using (var d = new FolderBrowserDialog { SelectedPath = target.Text })
                {
                    if (d.ShowDialog(button.FindForm()) == DialogResult.OK)
                    {
                        target.Text = d.SelectedPath;
                    }
                }
            };
        }

        /// <summary>
        /// A click on trigger picks a file and hands its path to picked.
        /// </summary>
        internal static void File(Control trigger, string initialDir, Action<string> picked, string filter, string fileName)
        {
            trigger.Click += (s, e) =>
            {
                using (var d = new OpenFileDialog { InitialDirectory = initialDir, Filter = filter, FileName = fileName })
                {
                    if (d.ShowDialog(trigger.FindForm()) == DialogResult.OK)
                    {
                        picked(d.FileName);
                    }
                }
            };
        }

        private static Image IconImage(MessageIcon i)
        {
            switch (i)
            {
                case MessageIcon.Ok: return SystemIcons.Information.ToBitmap();
                case MessageIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageIcon.Exclamation: return SystemIcons.Warning.ToBitmap();
                case MessageIcon.Doubt: return SystemIcons.Question.ToBitmap();
                default: return null;
            }
        }

        /// <summary>
        /// Eased progress t (0..1) of a fade.
        /// </summary>
        private static double Ease(EasingMode a, double t)
        {
            switch (a)
            {
                case EasingMode.In: return t * t;
                case EasingMode.Out: return 1 - (1 - t) * (1 - t);
                default: return t < 0.5 ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
            }
        }

        /// <summary>
        /// The message box: text, icon and its buttons.
        /// </summary>
        private class MessageBoxForm : TitleBarForm
        {
            internal MessageBoxForm(string msg, MessageButtons bs, MessageIcon ic)
            {
                Text = msg;
                ShowInTaskbar = false;
                ClientSize = new Size(360, 150);
                var p = new PictureBox { Image = IconImage(ic), Location = new Point(16, TitleHeight + 16), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom };
                var l = new Label { Text = msg, Location = new Point(60, TitleHeight + 12), Size = new Size(284, 64) };
                Controls.Add(p);
                Controls.Add(l);
                if (bs == MessageButtons.Ok)
                {
                    AddButton(DialogResult.OK, "确定", 270);
                }
                else
                {
                    AcceptButton = AddButton(DialogResult.Yes, "是", 180);
                    CancelButton = AddButton(DialogResult.No, "否", 270);
                }
            }

            private Button AddButton(DialogResult r, string t, int x)
            {
                var b = new Button { Text = t, DialogResult = r, Location = new Point(x, ClientSize.Height - 38), Size = new Size(76, 26) };
                b.Click += (s, e) =>
                {
                    DialogResult = r;
                    Close();
                };
                Controls.Add(b);
                return b;
            }
        }

        /// <summary>
        /// The notice: fades in under the top of the owner, may shake, and closes after its time.
        /// </summary>
        private class NoticeForm : Form
        {
            private readonly int _duration;

            private readonly NoticeOptions _options;

            internal NoticeForm(string msg, MessageIcon ic, int ms, NoticeOptions p)
            {
                _duration = ms;
                _options = p;
                Text = msg;
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                BackColor = ic == MessageIcon.Ok ? Color.SeaGreen : Color.FromArgb(60, 60, 60);
                var l = new Label { Text = msg, ForeColor = Color.White, AutoSize = true, Padding = new Padding(14, 10, 14, 10) };
                Controls.Add(l);
                ClientSize = l.PreferredSize;
            }

            /// <summary>The notice leaves the focus where the user is typing.</summary>
            protected override bool ShowWithoutActivation => true;

            internal void ShowOver(Form o)
            {
                var a = o != null ? o.Bounds : Screen.PrimaryScreen.WorkingArea;
                Location = new Point(a.Left + (a.Width - Width) / 2, a.Top + (_options?.Y ?? 0) + 40);
                Opacity = 0;
                var t = new Timer { Interval = 20 };
                FormClosed += (s, e) =>
                {
                    t.Dispose();
                    _options?.Close?.Invoke();
                };
                var f = (ActiveForm ?? o)?.ActiveControl;
                Show(o);
                // Mono ignores ShowWithoutActivation and focuses the shown notice: the focus goes back.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    f?.Focus();
                }

                var x = Left;
                var k = 0;
                t.Tick += (s, e) =>
                {
                    k++;
                    Opacity = Ease(EasingMode.Out, Math.Min(1, k / 10.0));
                    if (_options?.Shake == true && k <= 12)
                    {
                        Left = x + (k % 2 == 0 ? 6 : -6) * (k < 12 ? 1 : 0);
                    }

                    if (k * t.Interval >= _duration)
                    {
                        Close();
                    }
                };
                t.Start();
            }
        }
    }
}
