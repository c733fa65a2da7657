using System;
using System.Threading.Tasks;
using ValmeRel;
using Tcs = Tool.Common.Sg;
using Tme = Tool.Models.StartupTask;
using Msm = Tool.Models.Logger;

namespace Main {
    internal class Ubat {
        internal static bool A() {
            // The task is kept in Tme.Nl. An exception from Xl is logged and not rethrown, so the
            // task still completes.
            Tme.Current = Task.Run(() => {
                try {
                    Lpfz.Xl();
                }
                catch (Exception) {
                    Msm.Log(Tcs.Vg);
                }
            });
            return true;
        }
    }
}
