/*
 * Request carrying an activation code and an email, built from an existing base request object.
 */
namespace BravaLin.Entities.Request
{
    public class ActivationActivateCodeRequestEntity : Base.RequestEntityBase
    {
        public ActivationActivateCodeRequestEntity(Base.RequestEntityBase entity) : base(entity) { }
        public string ActCode { get; set; }
        public string Email { get; set; }
    }
}
