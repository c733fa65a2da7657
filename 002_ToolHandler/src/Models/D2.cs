using System.Collections.Concurrent;
using System.Text;
using ValmeRel;

namespace Tool.Models
{
    /// <summary>The encodings and cookies of a run (Ind.Rm).</summary>
    public class D2
    {
        public Encoding FileEncoding { get; set; }
        public string FileEncodingName { get; set; }
        public Encoding Be { get; set; }
        public string B { get; set; }
        public string Cookies { get; set; }
        public ConcurrentDictionary<string, KeyValue> Cks { get; set; }
        public string UserAgent { get; set; }
    }
}
