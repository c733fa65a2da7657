using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>a page reference resolved to its local path</summary>
    public class Rlte
    {
        public string A { get; set; }
        public string B { get; set; }
        public bool C { get; set; }
    }
}
