using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>a selector rule of the configuration (C2 kind, C3 "selector:attribute")</summary>
    public class SelectorSetting
    {
        public int C2 { get; set; }
        public string C3 { get; set; }
    }
}
