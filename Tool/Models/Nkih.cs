using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>stored record of Iny</summary>
    public class Nkih
    {
        /// <summary>
        /// [BsonId] makes _id the LiteDB document key of this record.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public string S { get; set; }
    }
}
