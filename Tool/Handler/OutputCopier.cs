using System.IO;
using System.Linq;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class OutputCopier
    {
        /// <summary>
        /// Copies each fetched object that has a local path into the output folder. Pages and
        /// stylesheets are written later, rewritten.
        /// </summary>
        internal static void CopyFetched(ProgressSink rpt)
        {
            var list = new DownloadDb().GetList<D60>()
                .Where(p => p.HttpStatusCode == 200 && p.FileName != null && p.FileCustomType != 1 && p.FileCustomType != 3 && File.Exists(Obe.TempFile(p)))
                .ToList();
            Obe.Msg(rpt, string.Format("正在复制 {0} 个文件", list.Count));
            foreach (var p in list)
            {
                File.Copy(Obe.TempFile(p), OutputFile.PathOf(p).CreateDirByFilePath(), true);
            }
        }
    }
}
