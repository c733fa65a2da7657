using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>a progress message</summary>
    public class D22
    {
        public string M { get; set; }
    }
}
