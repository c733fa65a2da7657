/*
 * Shows the time since Start in a control, redrawing it on a one-second WinForms timer tick; Stop
 * freezes the last text.
 */
using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Shows the time a job has been running in its display control, once a second.
    /// </summary>
    internal class ElapsedTimeDisplay
    {
        private readonly Control output;
        private readonly Timer timer = new Timer { Interval = 1000 };
        private DateTime startTime;

        internal ElapsedTimeDisplay(Control display)
        {
            output = display;
            timer.Tick += (a, b) => ShowElapsed();
        }

        internal void Start()
        {
            startTime = DateTime.Now;
            // Draws 00:00:00 at once instead of waiting a second for the first tick.
            ShowElapsed();
            timer.Start();
        }

        internal void Stop()
        {
            timer.Stop();
        }

        private void ShowElapsed()
        {
            if (output != null)
            {
                // hh is the hours part without days, so 25 hours shows as 01:00:00.
                output.Text = (DateTime.Now - startTime).ToString(@"hh\:mm\:ss");
            }
        }
    }
}
