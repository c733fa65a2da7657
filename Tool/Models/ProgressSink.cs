using System;

namespace Tool.Models
{
    /// <summary>A progress sink: each message goes to Report.</summary>
    public class ProgressSink
    {
        public Action<string> Report { get; set; }
    }
}
