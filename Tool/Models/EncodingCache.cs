using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>the cached encoding of a site</summary>
    public class EncodingCache
    {
        public string Encoding { get; set; }
        public bool Http2 { get; set; }
    }
}
