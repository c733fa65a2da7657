namespace Tool.Models
{
    /// <summary>A run request: the start URL and the progress sink.</summary>
    public class Vpeba
    {
        public string A1 { get; set; }
        public Rpt A2 { get; set; }
    }
}
