/*
 * Reports device activation through an int trial-expiry epoch, an Activated flag, an account
 * string and a nullable ActivationId.
 */
namespace BravaLin.Entities
{
    public class CheckDeviceActivationEntity
    {
        public int TrialExpiryEpoch { get; set; }
        public bool Activated { get; set; }
        public string GoogleAccount { get; set; }
        public int? ActivationId { get; set; }
    }
}
