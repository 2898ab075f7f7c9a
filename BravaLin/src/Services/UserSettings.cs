using System;
using System.Threading.Tasks;
using BravaLin.Entities;
using BravaLin.Managers.Interfaces;

namespace BravaLin.Services
{
    /// <summary>
    /// The signed-in user and the guest kept apart from it (IUserSettings), each with its password,
    /// held for the life of the app.
    /// </summary>
    public class UserSettings : IUserSettings
    {
        public UserAccountEntity TempUser { get; private set; }

        public string TempUserPassword { get; private set; }

        public UserAccountEntity User { get; private set; }

        public string UserPassword { get; private set; }

        public void SetTempUser(UserAccountEntity user, string password)
        {
            TempUser = user;
            TempUserPassword = password;
        }

        public void SetUser(UserAccountEntity user, string password)
        {
            User = user;
            UserPassword = password;
        }

        public void ClearTempUser() => SetTempUser(null, null);

        public void ClearUser() => SetUser(null, null);

        /// <summary>
        /// With no user or a guest, the callback runs and false is returned.
        /// </summary>
        public bool EnsureNotGuestUser(Action callback = null)
        {
            if (User == null || User.IsGuest)
            {
                callback?.Invoke();
                return false;
            }

            return true;
        }

        public Task<bool> RunBiometricsAsync() => Models.Wiki.User.RunBiometricsAsync();
    }
}
