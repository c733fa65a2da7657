using System.Collections.Generic;

namespace Main
{
    /// <summary>
    /// One text search: file extensions, folder, keywords, and whether hits are resolved as
    /// relative paths.
    /// </summary>
    internal class TextSearchQuery
    {
        public List<string> Exts { get; set; }

        public string Dir { get; set; }

        public string Word { get; set; }

        public bool ResolveRelative { get; set; }
    }
}
