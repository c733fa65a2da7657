using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>page index row</summary>
    public class D21 : IUrlRow
    {
        /// <summary>
        /// [BsonId] makes _id the LiteDB document key of this row.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public Guid PageGuid { get; set; }
    }
}
