namespace Tool.Models
{
    /// <summary>How a local file name is made: Nvh from the URL, Cfu from the server's file name.</summary>
    public enum FileNaming
    {
        Nvh = 0,
        Cfu = 1,
    }
}
