using System.ComponentModel;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// A job screen run by JobFormSetup.Wire: DoWork does the work on the worker thread, ShowProgress and ShowResult show
    /// progress and the result on the UI thread.
    /// </summary>
    internal interface IJobScreen
    {
        void DoWork(BackgroundWorker bgw, RunConfig set, JobCancellation pts, DoWorkEventArgs e);

        void ShowProgress(ProgressChangedEventArgs e);

        void ShowResult(RunWorkerCompletedEventArgs e);
    }
}
