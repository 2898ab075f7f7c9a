using System;
using BravaLin.Managers;

namespace BravaLin.Services.Interfaces
{
    public interface IWikiService
    {
        /// <summary>
        /// The result comes back through the callback, not as a return value.
        /// </summary>
        void SendEmail(string name, string email, string text, Action<ManagerResult> callback);
    }
}
