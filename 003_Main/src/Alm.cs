using ValmeRel.Agorithm;

namespace Main
{
    /// <summary>
    /// How Lhh finds hits: the keyword tree, and whether only absolute http(s) addresses count.
    /// </summary>
    internal class Alm
    {
        public bool Ai { get; set; }

        public TrieTreeBiz<bool> Biz { get; set; }
    }
}
