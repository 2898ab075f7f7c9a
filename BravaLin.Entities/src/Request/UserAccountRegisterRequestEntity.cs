using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    /// <summary>
    /// Turns the guest account into a full one: the guest id and password name the account, the
    /// user's email, password and name replace them.
    /// </summary>
    public class UserAccountRegisterRequestEntity : RequestEntityBase
    {
        public UserAccountRegisterRequestEntity(RequestEntityBase entity) : base(entity)
        {
        }

        public long GuestAccountId { get; set; }
        public string GuestAccountPassword { get; set; }

        public string UserEmail { get; set; }
        public string UserPassword { get; set; }
        public string UserName { get; set; }

        public int RegionId { get; set; }
        public string Config { get; set; }
        public string PhotoMetadata { get; set; }
    }
}
