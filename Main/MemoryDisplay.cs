#region using

using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValmeRel;
using ValmeRel.Maths;
using Tool.Common;

#endregion

namespace Main;

/// <summary>
///     显示内存占用
/// </summary>
internal class MemoryDisplay
{
    /// <summary>
    /// Hides the readout if the first read fails; otherwise it refreshes every second. The timer is
    /// not stopped here.
    /// </summary>
    internal static async Task Start(MainForm form)
    {
        if (!ShowMemory(form))
        {
            form.memoryLabel.Visible = false;
            return;
        }

        form.memoryLabel.Visible = true;
        // 循环
        await Task.Delay(1000);
        var timer = new Timer { Interval = 1000 };
        var isRunning = false;
        timer.Tick += (s, e) =>
        {
            // Skips a tick if the previous refresh has not finished yet.
            if (isRunning)
            {
                return;
            }

            isRunning = true;
            ShowMemory(form);
            isRunning = false;
        };
        timer.Start();
    }

    /// <summary>
    ///     刷新内存显示
    /// </summary>
    /// <returns></returns>
    private static bool ShowMemory(MainForm form)
    {
        try
        {
            var size = Process.GetCurrentProcess().PrivateMemorySize64;
            // Converts private bytes to MiB, rounded up to one decimal, then subtracts 27. For
            // example, 104857600 bytes gives 100.0 and then 73.0.
            var used = MathHelper.ToRoundUp(size * 1.0M / 1024 / 1024, 1) - 27;
            form.memoryLabel.Text = string.Format(MemoryText.Format, used);
            return true;
        }
        catch (Exception)
        {
        }

        // Any failure reading the process memory is reported as false, with no message.
        return false;
    }
}
