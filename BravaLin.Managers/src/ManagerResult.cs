/*
 * Outcome of a manager call: a success flag, message text and, in the generic form, data limited
 * to IEntity types.
 */
using BravaLin.Entities;

namespace BravaLin.Managers
{
    public class ManagerResult
    {
        public bool IsOk { get; set; }

        public string Message { get; set; }
    }

    public class ManagerResult<T> : ManagerResult
        where T : IEntity
    {
        public T Data { get; set; }
    }
}
