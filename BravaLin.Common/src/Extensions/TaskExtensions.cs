/*
 * Lets a caller wait on a task without awaiting it, passing any exception the task throws to a
 * callback.
 */
using System;
using System.Threading.Tasks;

namespace BravaLin.Common.Extensions
{
    public static class TaskExtensions
    {
        public static async void Await(this Task task, Action<Exception> errorCallback)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                // With a null callback, the exception is silently dropped.
                errorCallback?.Invoke(ex);
            }
        }
    }
}
