using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>the records of one downloaded batch</summary>
    public class Dlx
    {
        public List<D60> A { get; set; } = new List<D60>();
        public List<D60> B { get; set; } = new List<D60>();
        public List<D60> C { get; set; } = new List<D60>();
        public List<Eum> D { get; set; } = new List<Eum>();
        public List<Eum> E { get; set; } = new List<Eum>();
    }
}
