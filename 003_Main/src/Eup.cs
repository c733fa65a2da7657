using System.Collections.Generic;

namespace Main
{
    /// <summary>
    /// One text search: file extensions, folder, keywords, and whether hits are resolved as
    /// relative paths.
    /// </summary>
    internal class Eup
    {
        public List<string> Exts { get; set; }

        public string Dir { get; set; }

        public string Word { get; set; }

        public bool Ph { get; set; }
    }
}
