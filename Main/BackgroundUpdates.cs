#region using

using ValmeRel;
using ValmeRel.Dates;
using Tool.Common;
using Tool.Models;

#endregion

namespace Main;

/// <summary>
///     启动后台更新线程
/// </summary>
internal class BackgroundUpdates
{
    /// <summary>
    /// Starts these background tasks in this fixed order and always returns true.
    /// </summary>
    internal static bool Start(MainForm form)
    {
        Nga.M3();
        Sroel.Lb();
        Emr.Y(form);
        return true;
    }
}
