using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>The configuration of one run, made from the form's values by Gram.GetEcho.</summary>
    public class Cfm
    {
        public string A1 { get; set; }
        public string A2 { get; set; }
        public string A3 { get; set; }
        public string A4 { get; set; }
        public string A5 { get; set; }
        public string A6 { get; set; }
        public int A9 { get; set; }
        public string A10 { get; set; }
        public int A11 { get; set; }
        public List<D4A> A12 { get; set; } = new List<D4A>();
        public List<D4A> A13 { get; set; } = new List<D4A>();
        public List<D4A> A14 { get; set; } = new List<D4A>();
        public List<D4A> A15 { get; set; } = new List<D4A>();
        public bool A16 { get; set; }
        public bool A17A { get; set; }
        public int A17B { get; set; }
        public string A19 { get; set; }
        public De A30 { get; set; }
        public Tms A31 { get; set; }
        public string A34 { get; set; }
        public int A36 { get; set; }
        public int A37 { get; set; }
        public int A38 { get; set; }
        public int A39 { get; set; }
        public int A40 { get; set; }
        public int A41 { get; set; }
        public bool A42 { get; set; }
        public bool A43 { get; set; }
        public bool A44 { get; set; }
        public bool A45 { get; set; }
        public bool A46 { get; set; }
        public bool A47 { get; set; }
        public bool A48 { get; set; }
        public bool A49 { get; set; }
        public bool B1 { get; set; }
        public bool A51 { get; set; }
    }
}
