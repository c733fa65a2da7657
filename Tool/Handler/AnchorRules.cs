using ValmeRel;
using HtmlAgilityPack;
using System.Collections.Generic;

namespace Tool.Handler
{
    internal class AnchorRules
    {
        internal static void SetLinkTargetsSelf(ref HtmlDocument doc)
        {
            var keys = Models.Oxv.Ml;
            var chars = Models.Lufgh.D7;
            // Every index is length-checked before use, so a short or null array exits quietly
            // instead of throwing.
            if (keys == null || chars == null || keys.Length <= 6 || chars.Length <= 12 || keys[6] == null || keys[6].Length <= 1 || keys[6][1] != chars[12])
                return;
            var fw3 = Common.RunSettings.G9;
            // When this setting equals that value, the document is left unchanged.
            if (fw3 == Models.JobKind.Lol)
                return;
            var nds = doc.QuerySelectorAll(Common.Ss.TargetLinkSelector);
            if (!nds.HasRow())
                return;
            foreach (var nd in nds)
            {
                // Elements without this attribute are skipped, not given a new one.
                var atr = nd.Attributes[Common.Ss.TargetAttribute];
                if (atr != null)
                    atr.Value = Common.Ss.SelfTarget;
            }
        }

        internal static void RemoveFlaggedLinks(ref HtmlDocument doc)
        {
            var sids = Models.Ynip.Li;
            // Exits on an empty or missing list, and also when it already contains this id.
            if (!sids.HasRow() || sids.IsContains(Models.Hhnu.B))
                return;
            var nds = doc.QuerySelectorAll(Common.Qk.AnchorSelector);
            if (!nds.HasRow())
                return;
            foreach (var nd in nds)
            {
                // Only nodes passing this check are removed.
                if (Common.Cpe.IsRemovedNode(nd))
                    nd.Remove();
            }
        }
    }
}
