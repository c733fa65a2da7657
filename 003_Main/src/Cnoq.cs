using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Shows the time a job has been running in its display control, once a second.
    /// </summary>
    internal class Cnoq
    {
        private readonly Control d;
        private readonly Timer t = new Timer { Interval = 1000 };
        private DateTime s;

        internal Cnoq(Control display)
        {
            d = display;
            t.Tick += (a, b) => Show();
        }

        internal void Start()
        {
            s = DateTime.Now;
            Show();
            t.Start();
        }

        internal void Stop()
        {
            t.Stop();
        }

        private void Show()
        {
            if (d != null)
            {
                d.Text = (DateTime.Now - s).ToString(@"hh\:mm\:ss");
            }
        }
    }
}
