using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using ValmeRel;
using Tool.Models;

namespace Main {
    internal class Sta {
        internal static bool IsRn => Rrrdx.Rv > 0;
        /// <summary>
        /// While action runs, Rv holds t and updates are held off. Both are reset even if action
        /// throws, and the exception is swallowed.
        /// </summary>
        internal static void R(Action action, JobKind t) {
            try {
                Wgez.B();
                Rrrdx.Rv = (int)t;
                action.Invoke();
                Rrrdx.Rv = 0;
                Wgez.C();
            }
            catch (Exception) {
                Rrrdx.Rv = 0;
                Wgez.C();
            }
        }
    }
}
