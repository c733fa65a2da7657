using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Jireu
    {
        internal static void A(Ttdw md)
        {
        }

        internal static bool C()
        {
            return false;
        }
    }
}
