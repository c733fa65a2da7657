using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>machine information</summary>
    public class Ckx
    {
        public string M { get; set; }
        public DateTime T { get; set; }
    }
}
