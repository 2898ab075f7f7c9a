/*
 * Request carrying only an email, built from an existing base request object.
 */
namespace BravaLin.Entities.Request
{
    public class ActivationCheckRequestEntity : Base.RequestEntityBase
    {
        public ActivationCheckRequestEntity(Base.RequestEntityBase entity) : base(entity) { }
        public string Email { get; set; }
    }
}
