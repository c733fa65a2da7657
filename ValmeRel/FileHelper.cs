using System;
using System.IO;
using System.Text;

namespace ValmeRel
{
    /// <summary>
    /// 文件读写
    /// </summary>
    public class FileHelper
    {
        /// <summary>
        /// 读取UTF-8文本；文件不存在或catchEx为true且出错时返回false
        /// </summary>
        public static bool TxtRead(string path, out string text, bool catchEx)
        {
            // text is null on every false return.
            text = null;
            try
            {
                // A missing file returns false without throwing, whatever catchEx is.
                if (!File.Exists(path))
                {
                    return false;
                }
                // ReadAllText still detects a BOM, so a UTF-16 file with a BOM is read as UTF-16
                // despite the UTF-8 argument.
                text = File.ReadAllText(path, Encoding.UTF8);
                return true;
            }
            catch (Exception) when (catchEx)
            {
                return false;
            }
        }

        /// <summary>
        /// 写入UTF-8文本（自动创建目录）；catchEx为true且出错时返回false
        /// </summary>
        public static bool TxtWrite(string path, string text, bool catchEx)
        {
            // With catchEx false, failures propagate; with true, they become a false result.
            try
            {
                // A null text writes an empty file. Encoding.UTF8 writes a BOM at the start.
                File.WriteAllText(path.CreateDirByFilePath(), text ?? string.Empty, Encoding.UTF8);
                return true;
            }
            catch (Exception) when (catchEx)
            {
                return false;
            }
        }

        /// <summary>
        /// 读取文本：有BOM按BOM，否则是合法UTF-8按UTF-8，再否则按GB18030
        /// </summary>
        public static string ReadText(string path)
        {
            // The file is read once into memory, so the fallback decodes the same bytes without
            // reopening the file.
            var bytes = File.ReadAllBytes(path);
            // The decoder is strict (throwOnInvalid), so invalid UTF-8 throws instead of turning
            // into U+FFFD. BOM detection is on, so a BOM decides the encoding first.
            using (var sr = new StreamReader(new MemoryStream(bytes), new UTF8Encoding(false, true), true))
            {
                try
                {
                    // Decoding errors surface here, in ReadToEnd, not when the reader is
                    // constructed.
                    return sr.ReadToEnd();
                }
                catch (DecoderFallbackException)
                {
                }
            }
            try
            {
                // On .NET Core, gb18030 is available only when a code-pages provider is
                // registered. If GetEncoding fails, Encoding.Default is used instead.
                return Encoding.GetEncoding("gb18030").GetString(bytes);
            }
            catch (Exception)
            {
                return Encoding.Default.GetString(bytes);
            }
        }

        public static void DeleteFile(string path, bool throwEx)
        {
            path.DeleteFile(throwEx);
        }

        /// <summary>
        /// 删除到回收站（Windows）；其它系统直接删除。可以是文件或目录，不存在的忽略
        /// </summary>
        public static void DeleteFilesToRecycleBin(params string[] paths)
        {
            // Only Win32NT sends items to the recycle bin; other platforms delete directly.
            var windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            // A null array is treated as empty. A path that is neither a directory nor a file is
            // skipped.
            foreach (var p in paths ?? new string[0])
            {
                if (Directory.Exists(p))
                {
                    // OnlyErrorDialogs shows UI only when the delete fails.
                    if (windows)
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(p, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                    else
                        p.DeleteDirectory(true);
                }
                else if (File.Exists(p))
                {
                    if (windows)
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(p, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                    else
                        p.DeleteFile(true);
                }
            }
        }
    }

    /// <summary>
    /// 目录
    /// </summary>
    public class DirectoryHelper
    {
        /// <summary>
        /// 获取文件，跳过无权访问的目录
        /// </summary>
        public static System.Collections.Generic.List<string> GetFiles(string dir, string pattern, SearchOption option)
        {
            // A missing directory gives an empty list.
            var list = new System.Collections.Generic.List<string>();
            if (!Directory.Exists(dir))
            {
                return list;
            }
            try
            {
                // Each directory level runs in its own call with its own catch, so an unreadable
                // subfolder loses only its own files and the walk goes on.
                list.AddRange(Directory.GetFiles(dir, pattern, SearchOption.TopDirectoryOnly));
                if (option == SearchOption.AllDirectories)
                {
                    foreach (var d in Directory.GetDirectories(dir))
                    {
                        list.AddRange(GetFiles(d, pattern, option));
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            return list;
        }
    }
}
