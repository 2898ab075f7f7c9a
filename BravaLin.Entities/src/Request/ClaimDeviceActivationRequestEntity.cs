/*
 * Request built from an existing base request, adding an account string and an integer activation
 * id to claim.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ClaimDeviceActivationRequestEntity : RequestEntityBase
    {
        public ClaimDeviceActivationRequestEntity(RequestEntityBase entity) : base(entity)
        {

        }

        public string GoogleAccount { get; set; }
        public int ActivationId { get; set; }
    }
}
