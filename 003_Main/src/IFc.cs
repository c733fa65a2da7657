using System.ComponentModel;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// A job screen run by Stu.Rd: Dw does the work on the worker thread, Pc and Rc show
    /// progress and the result on the UI thread.
    /// </summary>
    internal interface IFc
    {
        void Dw(BackgroundWorker bgw, RunConfig set, JobCancellation pts, DoWorkEventArgs e);

        void Pc(ProgressChangedEventArgs e);

        void Rc(RunWorkerCompletedEventArgs e);
    }
}
