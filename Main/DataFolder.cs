using System.IO;
using Tool.Common;

namespace Main
{
    internal class DataFolder
    {
        /// <summary>Requests are hooked only when the data folder exists.</summary>
        internal static bool Exists() => Directory.Exists(Gv.Dr);
    }
}
