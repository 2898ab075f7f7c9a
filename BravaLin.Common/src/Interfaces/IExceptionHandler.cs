/*
 * Runs a caller's asynchronous work through a handler, either with or without a result value.
 */
using System;
using System.Threading.Tasks;

namespace BravaLin.Common.Interfaces
{
    public interface IExceptionHandler
    {
        Task HandlerRequestTaskAsync(Func<Task> task);
        Task<TResponse> HandlerRequestTaskAsync<TResponse>(Func<Task<TResponse>> task);
    }
}
