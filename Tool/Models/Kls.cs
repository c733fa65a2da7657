using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>stored licence record</summary>
    public class Kls
    {
        /// <summary>
        /// Id is a Guid with no [BsonId]; LiteDB uses a property named Id as the document key by
        /// convention.
        /// </summary>
        public Guid Id { get; set; }
        public string A { get; set; }
        public string B { get; set; }
    }
}
