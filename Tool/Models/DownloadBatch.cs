using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>the records of one downloaded batch</summary>
    public class DownloadBatch
    {
        /// <summary>
        /// Every list starts empty, so callers can add to it without a null check.
        /// </summary>
        public List<D60> NewRecords { get; set; } = new List<D60>();
        public List<D60> UpdatedRecords { get; set; } = new List<D60>();
        public List<D60> C { get; set; } = new List<D60>();
        public List<Eum> Errors { get; set; } = new List<Eum>();
        public List<Eum> E { get; set; } = new List<Eum>();
    }
}
