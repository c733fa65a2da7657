using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Scq
    {
        /// <summary>
        /// Has an empty body; md is left as it was.
        /// </summary>
        internal static void A(AppConfig md)
        {
        }

        /// <summary>
        /// C, E and G always return false and leave newRef as given.
        /// </summary>
        internal static bool C(string url, ref string newRef)
        {
            return false;
        }

        internal static bool E(string url, ref string newRef)
        {
            return false;
        }

        internal static bool G(string url, ref string newRef)
        {
            return false;
        }
    }
}
