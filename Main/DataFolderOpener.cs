using System.Threading.Tasks;
using Tool.Common;
using ValmeRel;

namespace Main
{
    internal class DataFolderOpener
    {
        /// <summary>Opens the folder that holds what the browser recorded.</summary>
        internal static Task Open(BrowserContext pm, BrowserView pv)
        {
            return Task.Run(() => ProcessHelper.Open(Gv.Dr.CreateDir(), false));
        }
    }
}
