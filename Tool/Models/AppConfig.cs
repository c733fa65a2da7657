using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>The program's configuration (RunState.C), stored and edited in the settings window.</summary>
    public class AppConfig
    {
        public AppConfig()
        {
        }

        /// <summary>Makes the configuration with its default values.</summary>
        public AppConfig(bool a)
        {
            A9 = A17 = 5;
            B1 = 3;
            B7 = true;
            Z1 = true;
            A13 = 1;
        }

        /// <summary>How the site's hosts are found: 1 the URL's host, 2 with and without "www.", else the domain.</summary>
        public int A13 { get; set; }
        public int A9 { get; set; }
        public int A17 { get; set; }
        public int B1 { get; set; }
        public string A12 { get; set; }
        public bool B7 { get; set; }
        public bool G2 { get; set; }
        public bool G3 { get; set; }
        public bool G4 { get; set; }
        public bool G5 { get; set; }
        public bool G6 { get; set; }
        public bool G7 { get; set; }
        public bool G8 { get; set; }
        public bool G9 { get; set; }
        public bool G10 { get; set; }
        public bool G11 { get; set; }
        public bool G12 { get; set; }
        public bool J8 { get; set; }
        public bool Z1 { get; set; }
        public string N1 { get; set; }
        public string N2 { get; set; }
        public List<SelectorSetting> C1 { get; set; } = new List<SelectorSetting>();
    }
}
