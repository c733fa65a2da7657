using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>the two page references of a run</summary>
    public class Imeih
    {
        public Rlte R1 { get; set; }
        public Rlte R2 { get; set; }
    }
}
