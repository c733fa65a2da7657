using ValmeRel.Agorithm;

namespace Main
{
    /// <summary>
    /// How KeywordTokens finds hits: the keyword tree, and whether only absolute http(s) addresses count.
    /// </summary>
    internal class LinkSearchOptions
    {
        public bool AbsoluteOnly { get; set; }

        public TrieTreeBiz<bool> Keywords { get; set; }
    }
}
