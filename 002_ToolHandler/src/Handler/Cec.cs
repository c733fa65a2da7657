using System.IO;
using System.Text;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Cec
    {
        /// <summary>The file of an object in the output folder.</summary>
        internal static string Lp(IOb obj)
        {
            return Path.Combine(Ind.Sd, (obj.FilePath + obj.FileName).TrimStart('/'));
        }

        /// <summary>Writes a rewritten page (Hlf.S) in the run's file encoding, or a stylesheet as UTF-8.</summary>
        internal static void Cfbc(IOb obj, string content, string kind)
        {
            if (obj.FileName == null || content == null)
            {
                return;
            }
            var ec = kind == Hlf.S ? Ind.Rm?.FileEncoding ?? Encoding.UTF8 : new UTF8Encoding(false);
            File.WriteAllText(Lp(obj).CreateDirByFilePath(), content, ec);
        }
    }
}
