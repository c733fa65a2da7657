using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>rewrite parameters</summary>
    public class Trww
    {
        public Imeih Pm { get; set; }
    }
}
