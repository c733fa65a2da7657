using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>The shared state of the path step: the sink and the download records by URL.</summary>
    public class PathStepContext
    {
        public ProgressSink Progress { get; set; }
        public Dictionary<string, D60> Records { get; set; }
        /// <summary>Local paths already given out, so no two objects get the same file.</summary>
        public HashSet<string> UsedPaths { get; set; } = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
        /// <summary>The extension given to a file whose URL names none.</summary>
        public string Ext { get; set; }
    }
}
