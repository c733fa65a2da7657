using System.Collections.Concurrent;
using System.Text;
using ValmeRel;

namespace Tool.Models
{
    /// <summary>The encodings and cookies of a run (RunState.RequestInfo).</summary>
    public class RunRequestInfo
    {
        /// <summary>
        /// Each encoding is kept next to its name, so the object and its text form both travel with
        /// the run.
        /// </summary>
        public Encoding FileEncoding { get; set; }
        public string FileEncodingName { get; set; }
        public Encoding SiteEncoding { get; set; }
        public string SiteEncodingName { get; set; }
        public string Cookies { get; set; }
        /// <summary>
        /// Cks is a ConcurrentDictionary, so it can be read and updated from several threads at
        /// once.
        /// </summary>
        public ConcurrentDictionary<string, KeyValue> Cks { get; set; }
        public string UserAgent { get; set; }
    }
}
