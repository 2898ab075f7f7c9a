/*
 * Built from a plain request rather than a user request, so it carries only this Email and no
 * account or password.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class UserAccountForgotPasswordRequestEntity : RequestEntityBase
    {
        public UserAccountForgotPasswordRequestEntity(RequestEntityBase entity) : base(entity)
        {
        }

        public string Email { get; set; }
    }
}
