using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>a fetch that failed (stored in ErrorDb)</summary>
    public class Eum
    {
        /// <summary>
        /// HttpStatusCode reads 0 when no status was ever set.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public string ObjectUrl { get; set; }
        public string PageUrl { get; set; }
        public string ErrorMessage { get; set; }
        public int HttpStatusCode { get; set; }
    }
}
