#region using

using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;

#endregion

namespace Main;

/// <summary>
///     自动调整控件宽度
/// </summary>
internal class ModuleAutoSize
{
    internal static bool Attach(MainForm form)
    {
        // Full means the panel matches b exactly. Otherwise it is b's width minus the vertical
        // scroll bar width, with the height fixed at 632.
        void ApplySize(bool full, ModuleScreen panel)
        {
            panel.Size = full
                ? form.contentPanel.Size
                : new Size(form.contentPanel.Size.Width - SystemInformation.VerticalScrollBarWidth, 632);
        }

        // Called from event handlers without being awaited, so each call runs on its own.
        async void AdjustContent()
        {
            var controls = form.contentPanel.Controls;
            if (controls.Count > 0)
            {
                Control first = controls[0];
                // Only the first child control is resized.
                if (first is FullSizeModule core)
                {
                    core.Size = form.contentPanel.Size;
                }
                else if (first is ModuleScreen panel)
                {
                    // The layout may flip shortly after. It is polled ten times at 100 ms, about
                    // one second, and the panel is resized on each change.
                    var old = WindowStyle.IsFull();
                    // 开始
                    ApplySize(old, panel);

                    for (var i = 0; i < 10; i++)
                    {
                        await Task.Delay(100);
                        // 当前值
                        var now = WindowStyle.IsFull();
                        if (old != now)
                        {
                            ApplySize(!old, panel);
                            old = now;
                        }
                    }
                }
            }
        }

        form.contentPanel.ControlAdded += (s, e) => { AdjustContent(); };
        form.SizeChanged += (s, e) => { AdjustContent(); };
        return true;
    }
}
