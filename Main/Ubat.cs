using System;
using System.Threading.Tasks;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Main {
    internal class Ubat {
        internal static bool A() {
            // The task is kept in StartupTask.Current. An exception from Xl is logged and not rethrown, so the
            // task still completes.
            StartupTask.Current = Task.Run(() => {
                try {
                    Lpfz.Xl();
                }
                catch (Exception) {
                    Logger.Log(Sg.Vg);
                }
            });
            return true;
        }
    }
}
