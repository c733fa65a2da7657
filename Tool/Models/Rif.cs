using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>the claims of a licence token</summary>
    public class Rif
    {
        public string McId { get; set; }
        public DateTime End { get; set; }
    }
}
