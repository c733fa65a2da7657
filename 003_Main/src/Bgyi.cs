using System.IO;
using Tool.Common;

namespace Main
{
    internal class Bgyi
    {
        /// <summary>Requests are hooked only when the data folder exists.</summary>
        internal static bool A() => Directory.Exists(Gv.Dr);
    }
}
