namespace Tool.Models
{
    /// <summary>A run request: the start URL and the progress sink.</summary>
    public class RunRequest
    {
        public string StartUrl { get; set; }
        public ProgressSink Progress { get; set; }
    }
}
