using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Main
{
    internal static class Wst
    {
        /// <summary>
        /// The running copies of this program, the current one included.
        /// </summary>
        internal static Process[] Gpc(out Process current)
        {
            current = Process.GetCurrentProcess();
            var all = Process.GetProcessesByName(current.ProcessName);
            var exe = Path.GetFileName(typeof(Wst).Assembly.Location);
            if (Type.GetType("Mono.Runtime") == null || exe.Length == 0)
            {
                return all;
            }

            // Mono names the other copies after the runtime: they are told by the program file in
            // their command line.
            var id = current.Id;
            return all.Concat(Process.GetProcesses().Where(p => p.Id != id && Cmd(p.Id).Any(a => Path.GetFileName(a) == exe))).ToArray();
        }

        private static string[] Cmd(int id)
        {
            try
            {
                return File.ReadAllText("/proc/" + id + "/cmdline").Split('\0');
            }
            catch (Exception)
            {
                return new string[0];
            }
        }
    }
}
