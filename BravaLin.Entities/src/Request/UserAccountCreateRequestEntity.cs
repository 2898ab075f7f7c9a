/*
 * Account creation request built from a plain request; RegionId is 1 unless set, since the copy
 * constructor leaves it untouched.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class UserAccountCreateRequestEntity : RequestEntityBase
    {
        public UserAccountCreateRequestEntity(RequestEntityBase entity) : base(entity)
        {
        }

        public int RegionId { get; set; } = 1;
    }
}
