using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>one href replacement of a page: OldText is the text found, NewText the text written</summary>
    public class HrefReplacement
    {
        public string OldText { get; set; }
        public string NewText { get; set; }
    }
}
