using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>A site-copy run request: the cancellation, the URLs entered and the output folder.</summary>
    public class SiteCopyRequest : RunRequest
    {
        public RunCancellation Cancellation { get; set; }
        public List<string> EnteredUrls { get; set; } = new List<string>();
        public string OutputFolder { get; set; }
    }
}
