using System;

namespace Tool.Models
{
    /// <summary>A progress sink: each message goes to A.</summary>
    public class Rpt
    {
        public Action<string> A { get; set; }
    }
}
