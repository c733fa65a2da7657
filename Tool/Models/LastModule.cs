using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>the last module shown (N: its menu item name)</summary>
    public class LastModule
    {
        public string N { get; set; }
    }
}
