using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using ValmeRel;
using Tool.Models;

namespace Main {
    internal class TaskState {
        internal static bool IsRunning => RunningTask.Kind > 0;
        /// <summary>
        /// While action runs, RunningTask.Kind holds t and updates are held off. Both are reset even if action
        /// throws, and the exception is swallowed.
        /// </summary>
        internal static void Run(Action action, JobKind t) {
            try {
                UpdateSchedule.HoldOff();
                RunningTask.Kind = (int)t;
                action.Invoke();
                RunningTask.Kind = 0;
                UpdateSchedule.Restart();
            }
            catch (Exception) {
                RunningTask.Kind = 0;
                UpdateSchedule.Restart();
            }
        }
    }
}
