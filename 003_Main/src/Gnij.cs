using System.Threading.Tasks;
using Tool.Common;
using ValmeRel;

namespace Main
{
    internal class Gnij
    {
        /// <summary>Opens the folder that holds what the browser recorded.</summary>
        internal static Task A(Exwg pm, Eedx pv)
        {
            return Task.Run(() => ProcessHelper.Open(Gv.Dr.CreateDir(), false));
        }
    }
}
