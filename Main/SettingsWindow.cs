using System;
using System.Threading.Tasks;

namespace Main
{
    internal class SettingsWindow
    {
        /// <summary>
        /// 使用
        /// </summary>
        internal static async Task<SettingsWindowOpener> Prepare<T>(Func<SettingsDescriptor<T>> pm) where T : class, new()
        {
            // A null loader gives null rather than a faulted task.
            if (pm == null)
            {
                return null;
            }
            // The loader runs on the thread pool; its exceptions surface from this await, before
            // any SettingsWindowOpener exists.
            var data = await Task.Run(pm);
            return new SettingsWindowOpener()
            {
                Open = f =>
                {
                    var ff = new SettingsForm<T>(data);
                    // Size is set only when F has a value; otherwise the window keeps its default.
                    if (data.WindowSize.HasValue)
                    {
                        ff.Size = data.WindowSize.Value;
                    }
                    ff.DragSize = data.DragSize;
                    Dialogs.OpenWindow(f, ff, null, true, data.Offset);
                },
            };
        }
    }

    /// <summary>
    /// 使用
    /// </summary>
    internal class SettingsWindowOpener
    {
        public Action<TitleBarForm> Open { get; set; }
    }
}
