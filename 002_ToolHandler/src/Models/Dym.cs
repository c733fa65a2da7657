using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>A progress sink with the URLs the user entered.</summary>
    public class Dym : Rpt
    {
        public List<string> Us { get; set; } = new List<string>();
    }
}
