using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    /// <summary>
    /// Changes to a signed-in account; empty email, new password or name leave those unchanged.
    /// </summary>
    public class UserAccountUpdateRequestEntity : RequestEntityBase
    {
        public UserAccountUpdateRequestEntity(RequestEntityBase entity) : base(entity)
        {
        }

        public long AccountId { get; set; }
        public string Password { get; set; }

        public string UserEmail { get; set; }
        public string UserNewPassword { get; set; }
        public string UserName { get; set; }

        public int RegionId { get; set; }
        public string Config { get; set; }
        public string PhotoMetadata { get; set; }
    }
}
