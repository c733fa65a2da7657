namespace Tool.Models
{
    /// <summary>A row stored in the URL database (UrlDb).</summary>
    public interface IUrlRow
    {
        int _id { get; set; }
    }
}
