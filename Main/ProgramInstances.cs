using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Main
{
    internal static class ProgramInstances
    {
        /// <summary>
        /// The running copies of this program, the current one included.
        /// </summary>
        internal static Process[] GetRunning(out Process current)
        {
            current = Process.GetCurrentProcess();
            var exe = typeof(ProgramInstances).Assembly.Location;
            if (Type.GetType("Mono.Runtime") == null)
            {
                return Process.GetProcessesByName(current.ProcessName);
            }

            // Mono names every process it runs after the runtime: the other copies are told by this
            // program's file among the files they have mapped.
            var id = current.Id;
            return new[] { current }.Concat(Process.GetProcesses().Where(p => p.Id != id && ReadMaps(p.Id).Contains(exe))).ToArray();
        }

        private static string ReadMaps(int id)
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
