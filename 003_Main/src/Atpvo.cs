using System;

namespace Main
{
    /// <summary>What the browser window opens with, and what receives its settings when it closes.</summary>
    internal class Atpvo
    {
        internal string U { get; set; }
        internal Uri B { get; set; }
        internal Action<Fpph> A { get; set; }
    }
}
