using System;

namespace Main
{
    internal static class Conf
    {
        /// <summary>
        /// The current time.
        /// </summary>
        internal static DateTime Dt => DateTime.Now;
    }
}
