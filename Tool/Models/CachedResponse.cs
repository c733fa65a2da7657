using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>a kept response of the first page</summary>
    public class CachedResponse
    {
        public string Url { get; set; }
        public string ContentType { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Holds the numeric status, e.g. 200. RawBytes holds the body bytes as received.
        /// </summary>
        public int HttpStatusCode { get; set; }
        public byte[] RawBytes { get; set; }
    }
}
