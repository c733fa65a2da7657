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
internal class Nwszv
{
    /// <summary>
    /// Starts these background tasks in this fixed order and always returns true.
    /// </summary>
    internal static bool A(Tnlh form)
    {
        Nga.M3();
        Sroel.Lb();
        Emr.Y(form);
        return true;
    }
}
