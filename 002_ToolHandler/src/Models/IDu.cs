namespace Tool.Models
{
    /// <summary>A row stored in the URL database (DuDa).</summary>
    public interface IDu
    {
        int _id { get; set; }
    }
}
