using System;

namespace Main
{
    /// <summary>What the page editor Tld opens with: the address, the current cookie and user agent, and what receives
    /// the captured ones.</summary>
    internal class Xweg
    {
        internal string B { get; set; }
        internal Uvg C { get; set; }
        internal Action<Uvg> D { get; set; }
    }
}
