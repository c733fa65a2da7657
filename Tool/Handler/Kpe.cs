using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Kpe
    {
        internal static void A(AppConfig md)
        {
        }

        /// <summary>True for a status that is fetched again on the next run: any failure.</summary>
        internal static bool IsRefetchStatus(int status)
        {
            return status != 200;
        }
    }
}
