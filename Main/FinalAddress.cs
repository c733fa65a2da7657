using System;

namespace Main
{
    internal class FinalAddress
    {
        /// <summary>The address a request ended at: f (final address or redirect target, maybe relative) against the
        /// request address u, or u when f is blank.</summary>
        internal static string Resolve(string u, string f)
        {
            if (string.IsNullOrWhiteSpace(f))
                return u;
            return Uri.TryCreate(new Uri(u), f, out var r) ? r.ToString() : u;
        }
    }
}
