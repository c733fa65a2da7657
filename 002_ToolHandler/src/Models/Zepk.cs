using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>A site-copy run request: the cancellation, the URLs entered and the output folder.</summary>
    public class Zepk : Vpeba
    {
        public Cts Cts { get; set; }
        public List<string> Us { get; set; } = new List<string>();
        public string Sd { get; set; }
    }
}
