/*
 * Request carrying an email, built from an existing base request passed to the base constructor.
 */
namespace BravaLin.Entities.Request
{
    public class AccountForgotPasswordRequestEntity : Base.RequestEntityBase
    {
        public AccountForgotPasswordRequestEntity(Base.RequestEntityBase entity) : base(entity) { }
        public string Email { get; set; }
    }
}
