using System.IO;
using System.Text;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class OutputFile
    {
        /// <summary>The file of an object in the output folder.</summary>
        internal static string PathOf(IDownloadItem obj)
        {
            return Path.Combine(RunState.OutputPath, (obj.FilePath + obj.FileName).TrimStart('/'));
        }

        /// <summary>Writes a rewritten page (Hlf.HtmlKind) in the run's file encoding, or a stylesheet as UTF-8.</summary>
        internal static void WriteText(IDownloadItem obj, string content, string kind)
        {
            if (obj.FileName == null || content == null)
            {
                return;
            }
            var ec = kind == Hlf.HtmlKind ? RunState.RequestInfo?.FileEncoding ?? Encoding.UTF8 : new UTF8Encoding(false);
            File.WriteAllText(PathOf(obj).CreateDirByFilePath(), content, ec);
        }
    }
}
