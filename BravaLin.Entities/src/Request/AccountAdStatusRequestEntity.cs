/*
 * Request built by handing an existing base request to the base constructor, then adding an
 * account number, email and password.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class AccountAdStatusRequestEntity : RequestEntityBase
    {
        public AccountAdStatusRequestEntity(RequestEntityBase entity) : base(entity)
        {

        }

        public long Account { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
