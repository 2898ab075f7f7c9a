/*
 * Holds a user and a separate temporary user, each stored with a password and set or cleared as a
 * pair, plus guest and biometric checks.
 */
using System.Threading.Tasks;
using BravaLin.Entities;

namespace BravaLin.Managers.Interfaces
{
    public interface IUserSettings
    {
        UserAccountEntity TempUser { get; }

        string TempUserPassword { get; }

        UserAccountEntity User { get; }

        string UserPassword { get; }

        void SetTempUser(UserAccountEntity user, string password);

        void SetUser(UserAccountEntity user, string password);

        void ClearTempUser();

        void ClearUser();

        /// <summary>
        /// callback is optional and defaults to null, and the check reports its outcome as a bool.
        /// </summary>
        bool EnsureNotGuestUser(System.Action callback = null);

        Task<bool> RunBiometricsAsync();
    }
}
