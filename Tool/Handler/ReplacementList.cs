using ValmeRel;
using HtmlAgilityPack;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection.Emit;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using Tool.Common;
using Tool.Models;
using System.ComponentModel.Design;
using System.Data;
using Tool.Handler;

namespace Tool.Handler
{
    internal class ReplacementList
    {
        internal static List<KeyValue> Build(PageReplacementSource pm1, Models.D6 obj, Models.PageReplacements ml, Dict dict, HtmlDocument doc)
        {
            var li1 = new List<KeyValue>();
            var li2 = pm1.GetReplacements(obj, ml);
            li1.AddRange(li2);
            // Keys of four characters or fewer from this source are dropped; the other list is not
            // filtered.
            var li3 = PageLinkRewriter.TextReplacements(dict, obj, doc).Where(p => p.Key.Length > 4).ToList();
            li1.AddRange(li3);
            // OrderByDescending is stable, so keys of equal length keep their order, first list
            // first.
            return li1.OrderByDescending(p => p.Key.Length).ToList();
        }
    }
}
