/*
 * Request built from an existing base request, carrying one extra string naming an account.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class CheckPurchaseRequestEntity : RequestEntityBase
    {
        public CheckPurchaseRequestEntity(RequestEntityBase entity) : base(entity)
        {

        }

        public string GoogleAccount { get; set; }
    }
}
