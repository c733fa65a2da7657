using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>one href replacement of a page: A is the text found, B the text written</summary>
    public class Mum
    {
        public string A { get; set; }
        public string B { get; set; }
    }
}
