using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BravaLin.Models.Core
{
    public static class TaskEx
    {
        /// <summary>
        /// Runs the action on the main thread after the delay.
        /// </summary>
        public static void DelayRun(int milliseconds, Action action)
        {
            Task.Delay(milliseconds).ContinueWith(_ => Device.BeginInvokeOnMainThread(action));
        }

        /// <summary>
        /// Runs the action on the main thread; the task ends when it has run.
        /// </summary>
        public static Task WaitForMainThread(Action action) => Device.InvokeOnMainThreadAsync(action);
    }
}
