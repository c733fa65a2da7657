using System.Collections.Generic;

namespace Tool.Handler
{
    /// <summary>The links read from a script, by kind; Js1 and Page1 hold the ones built from parts (B).</summary>
    internal class FoundScriptLinks
    {
        internal List<string> Js { get; } = new List<string>();
        internal List<string> Picture { get; } = new List<string>();
        internal List<string> Css { get; } = new List<string>();
        internal List<string> Page { get; } = new List<string>();
        internal List<string> File { get; } = new List<string>();
        internal List<Tool.Models.ResolvedLink> Js1 { get; } = new List<Tool.Models.ResolvedLink>();
        internal List<Tool.Models.ResolvedLink> Page1 { get; } = new List<Tool.Models.ResolvedLink>();
    }
}
