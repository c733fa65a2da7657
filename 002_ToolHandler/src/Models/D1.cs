using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>The scan result of one page, or of the whole site once merged.</summary>
    public class D1
    {
        public List<D8> A1 { get; set; } = new List<D8>();
        public List<D10> A2 { get; set; } = new List<D10>();
        public List<D12> A3 { get; set; } = new List<D12>();
        public List<D16> A4 { get; set; } = new List<D16>();
        public List<D18> A5 { get; set; } = new List<D18>();
        public List<D14> A6 { get; set; } = new List<D14>();
        public List<Jdlm> A7 { get; set; } = new List<Jdlm>();
        public List<D6> A8 { get; set; } = new List<D6>();
        public List<D9> A9 { get; set; } = new List<D9>();
        public List<D11> A10 { get; set; } = new List<D11>();
        public List<D17> A11 { get; set; } = new List<D17>();
        public List<D13> A12 { get; set; } = new List<D13>();
        public List<D19> A13 { get; set; } = new List<D19>();
        public List<D15> A14 { get; set; } = new List<D15>();
        public List<D20> A15 { get; set; } = new List<D20>();
        public List<D20A> A16 { get; set; } = new List<D20A>();
        public List<Jdlm> Djs { get; set; } = new List<Jdlm>();
        public List<Jdlm> Dpic { get; set; } = new List<Jdlm>();
        public List<Jdlm> Dfile { get; set; } = new List<Jdlm>();
        public List<Jdlm> Dcss { get; set; } = new List<Jdlm>();
        public List<Jdlm> Dpage { get; set; } = new List<Jdlm>();
        public Dict Dict { get; set; }
    }
}
