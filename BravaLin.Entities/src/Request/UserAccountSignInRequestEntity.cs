/*
 * Sign-in request built from a plain request; its credentials are UserEmail and UserPassword, not
 * the Email and Password of user requests.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class UserAccountSignInRequestEntity : RequestEntityBase
    {
        public UserAccountSignInRequestEntity(RequestEntityBase entity) : base(entity)
        {
        }

        public string UserEmail { get; set; }

        public string UserPassword { get; set; }
    }
}
