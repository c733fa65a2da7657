using System.Collections.Generic;

namespace Main
{
    internal class Mwkq
    {
        private static readonly HashSet<int> S = new HashSet<int> { 301, 302, 303, 307, 308 };

        /// <summary>The redirect statuses.</summary>
        internal static HashSet<int> Scs() => S;
    }
}
