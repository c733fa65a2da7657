using System.Collections.Generic;

namespace Main
{
    internal class RedirectStatuses
    {
        private static readonly HashSet<int> Codes = new HashSet<int> { 301, 302, 303, 307, 308 };

        /// <summary>The redirect statuses.</summary>
        internal static HashSet<int> Get() => Codes;
    }
}
