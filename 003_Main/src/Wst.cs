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
            var exe = typeof(Wst).Assembly.Location;
            if (Type.GetType("Mono.Runtime") == null)
            {
                return all;
            }

            // Mono names the other copies after the runtime: they are told by this program's file
            // among the files they have mapped.
            var id = current.Id;
            return all.Concat(Process.GetProcesses().Where(p => p.Id != id && Maps(p.Id).Contains(exe))).ToArray();
        }

        private static string Maps(int id)
        {
            try
            {
                return File.ReadAllText("/proc/" + id + "/maps");
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
