using System;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class HrefCheck
    {

        /// <summary>
        /// True only when href contains Rpi.SchemeSeparator and is longer than four characters; a null href
        /// throws.
        /// </summary>
        internal static bool CheckNullAbsUrl(string href)
        {
            if (href.IndexOf(Rpi.SchemeSeparator) == -1)
            {
                return false;
            }
            if (href.Length <= 4)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Strings of zero or one non-blank character count as empty; a null href throws.
        /// </summary>
        internal static bool CheckNullUrl(string href)
        {
            if (href.Trim().Length <= 1)
            {
                return false;
            }
            return true;
        }

    }
}
