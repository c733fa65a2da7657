using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>A progress sink with the URLs the user entered.</summary>
    public class UrlProgressSink : ProgressSink
    {
        public List<string> EnteredUrls { get; set; } = new List<string>();
    }
}
