namespace Tool.Models
{
    /// <summary>What every downloaded object row holds: its URL, the fetch result and its local file.</summary>
    public abstract class DownloadItem : IDownloadItem
    {
        public string ObjectUrl { get; set; }
        public string PageUrl { get; set; }
        public string TempFilePath { get; set; }
        public string TempFileName { get; set; }
        public string ContentType { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public bool IsDown { get; set; }
        public int HttpStatusCode { get; set; }
        public int LinkFrom { get; set; }
    }
}
