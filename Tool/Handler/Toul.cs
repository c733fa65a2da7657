using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Toul
    {
        /// <summary>
        /// Runs six stages in a fixed order on the same AppConfig, each seeing the changes of the
        /// earlier ones, then returns true.
        /// </summary>
        internal static bool Transform(AppConfig md)
        {

            Tws.A(md);

            Ngaof.A(md);

            Cnuu.A(md);

            Scq.A(md);

            Wvq.A(md);
            Rq.A(md);

            return true;
        }
    }

}
