using System;
using System.IO;
using Tool.Common;

namespace Tool.Models
{
    /// <summary>The program's log: one line per entry in the data folder's log file.</summary>
    internal static class Logger
    {
        private static readonly object LogLock = new object();

        internal static void Log(string msg, Exception ex = null)
        {
            // The separating space is added only when ex is non-null, so a plain message has no
            // trailing space.
            var line = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}{3}", DateTime.Now, msg, ex == null ? "" : " ", ex);
            System.Diagnostics.Trace.WriteLine(line);
            // Any failure while writing the file is swallowed, so Log never throws. The Trace line
            // has already been written by then.
            try
            {
                // The lock stops concurrent callers from colliding on the file or interleaving
                // their lines.
                lock (LogLock)
                {
                    // When no data folder is set, the path becomes just "log.txt", relative to the
                    // working directory.
                    var f = Path.Combine(RunSettings.D5 ?? "", "log.txt");
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(f)));
                    File.AppendAllText(f, line + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
