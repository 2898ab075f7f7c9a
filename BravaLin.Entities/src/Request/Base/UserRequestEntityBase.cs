/*
 * Adds account, email and password to the shared request fields for user-scoped requests. There
 * are two ways to build one: the copy constructor takes an existing user request, and CopyTo lifts
 * a plain request into one with no credentials.
 */
using System;

namespace BravaLin.Entities.Request.Base
{
    public class UserRequestEntityBase : RequestEntityBase
    {
        public UserRequestEntityBase()
        {

        }

        //Copy constructor
        public UserRequestEntityBase(UserRequestEntityBase entity)
        {
            // Sets the seven inherited fields itself instead of chaining to the base copy
            // constructor, so the parameterless base constructor runs first and these assignments
            // fill them.
            Code = entity.Code;
            Device = entity.Device;
            Version = entity.Version;
            UserCellId = entity.UserCellId;
            UserCellStrength = entity.UserCellStrength;
            UserLat = entity.UserLat;
            UserLng = entity.UserLng;

            Account = entity.Account;
            Password = entity.Password;
            Email = entity.Email;
        }

        public string Email { get; set; }

        //Account Id
        public long? Account { get; set; }

        public string Password { get; set; }

        public static UserRequestEntityBase CopyTo(RequestEntityBase baseEntity)
        {
            // Copies only the seven shared fields; Account, Email and Password stay null, and a
            // null baseEntity throws NullReferenceException.
            return new UserRequestEntityBase()
            {
                Code = baseEntity.Code,
                Device = baseEntity.Device,
                Version = baseEntity.Version,
                UserCellId = baseEntity.UserCellId,
                UserCellStrength = baseEntity.UserCellStrength,
                UserLat = baseEntity.UserLat,
                UserLng = baseEntity.UserLng
            };
        }
    }
}
