using System.Collections.Generic;

namespace Main
{
    /// <summary>
    /// The module registry of the main window; filled by MainForm.
    /// </summary>
    internal static class ModuleRegistry
    {
        internal static List<ModuleEntry> Entries { get; set; } = new List<ModuleEntry>();
    }
}
