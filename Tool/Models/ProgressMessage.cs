using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>a progress message</summary>
    public class ProgressMessage
    {
        /// <summary>
        /// Text has no default, so it is null until it is set.
        /// </summary>
        public string Text { get; set; }
    }
}
