/*
 * Purchase request built from a plain RequestEntityBase, so it declares its own Account, Email and
 * Password instead of inheriting them.
 */
using System;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class PurchaseNoAdsRequestEntity : RequestEntityBase
    {
        public PurchaseNoAdsRequestEntity(RequestEntityBase entity) : base(entity)
        {
        }

        /// <summary>
        /// A non-nullable long, unlike the nullable Account of user requests, so an unset value
        /// reads as 0.
        /// </summary>
        public long Account { get; set; }

        public string Email { get; set; }

        public string Password { get; set; }

        public string PurchaseId { get; set; }

        public string ProductId { get; set; }

        public string PurchaseToken { get; set; }

        public string PurchaseState { get; set; }

        public DateTime PurchaseDate { get; set; }

        public string DeviceInfo { get; set; }

        public string PurchaseRawData { get; set; }
    }
}
