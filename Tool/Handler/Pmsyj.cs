using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Pmsyj
    {
        /// <summary>
        /// Runs six stages in a fixed order on the same AppConfig, each seeing the changes of the
        /// earlier ones, then returns true.
        /// </summary>
        internal static bool Transform(AppConfig md)
        {

            Yqe.A(md);

            Obnn.A(md);

            Mfg.A(md);

            Smtm.A(md);

            Gojzv.A(md);

            Xokk.A(md);

            return true;
        }
    }
}
