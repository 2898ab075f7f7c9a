/*
 * Request pairing an activation id string with a Gmail string, built from an existing base request
 * object.
 */
namespace BravaLin.Entities.Request
{
    public class ActivationUpdatePurchaseClaimsRequestEntity : Base.RequestEntityBase
    {
        public ActivationUpdatePurchaseClaimsRequestEntity(Base.RequestEntityBase entity) : base(entity) { }
        public string ActivationId { get; set; }
        public string Gmail { get; set; }
    }
}
