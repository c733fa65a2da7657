using System.IO;
using System.Linq;

namespace Tool.Handler
{
    /// <summary>The folder names of a site.</summary>
    internal static class SiteFolderNames
    {
        /// <summary>A host as a folder name.</summary>
        internal static string FromHost(string host)
        {
            return new string((host ?? "").Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == ':' ? '_' : c).ToArray());
        }

        /// <summary>The work folder's name.</summary>
        internal static string WorkFolder(string dir)
        {
            return FromHost(dir);
        }

        /// <summary>The output folder when none was chosen.</summary>
        internal static string OutputFolder(string dir)
        {
            return FromHost(dir);
        }
    }
}
