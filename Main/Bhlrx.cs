using System.Windows.Forms;
using ValmeRel;

namespace Main {
    internal class Bhlrx {
        /// <summary>
        /// Always returns true. An exception from any of the three calls reaches the caller.
        /// </summary>
        internal static bool A() {
            Ykyu.Dk();
            Tool.Handler.Qmwo.D();
            Tool.Handler.Naj.Xf();
            return true;
        }
    }
}
