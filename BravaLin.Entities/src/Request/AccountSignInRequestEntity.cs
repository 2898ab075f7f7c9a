/*
 * Sign-in request with an email, a password and an integer Welcome value, built from an existing
 * base request.
 */
namespace BravaLin.Entities.Request
{
    public class AccountSignInRequestEntity : Base.RequestEntityBase
    {
        public AccountSignInRequestEntity(Base.RequestEntityBase entity) : base(entity) { }
        public int Welcome { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
