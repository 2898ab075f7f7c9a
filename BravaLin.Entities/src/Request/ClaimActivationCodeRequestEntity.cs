/*
 * Request built from an existing base request, adding an activation code string and an account
 * string to claim it against.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ClaimActivationCodeRequestEntity : RequestEntityBase
    {
        public ClaimActivationCodeRequestEntity(RequestEntityBase entity) : base(entity)
        {

        }

        public string ActivationCode { get; set; }
        public string GoogleAccount { get; set; }
    }
}
