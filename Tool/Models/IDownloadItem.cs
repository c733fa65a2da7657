namespace Tool.Models
{
    /// <summary>An object that is downloaded: its URL, the fetch result and the local file it gets.</summary>
    public interface IDownloadItem
    {
        string ObjectUrl { get; set; }
        string PageUrl { get; set; }
        bool IsDown { get; set; }
        int HttpStatusCode { get; set; }
        string ContentType { get; set; }
        string TempFilePath { get; set; }
        string TempFileName { get; set; }
        string FilePath { get; set; }
        string FileName { get; set; }
        int LinkFrom { get; set; }
    }
}
