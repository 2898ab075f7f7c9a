// Stands in for Plugin.InAppBilling (the phone's store billing; the package is not served here): the stand-in
// store holds no purchases and sells nothing, so every answer is "not purchased". Only a test's own call may
// put a purchase in TestPurchases.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    public static class CrossInAppBilling
    {
        /// <summary>
        /// Purchases the store reports. Empty unless a test adds one; the app never does.
        /// </summary>
        public static List<InAppBillingPurchase> TestPurchases { get; } = new List<InAppBillingPurchase>();

        public static InAppBillingImplementation Current { get; } = new InAppBillingImplementation();
    }

    public class InAppBillingImplementation
    {
        public bool InTestingMode { get; set; }

        public Task<bool> ConnectAsync()
        {
            return Task.FromResult(true);
        }

        public Task DisconnectAsync()
        {
            return Task.CompletedTask;
        }

        public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType)
        {
            return Task.FromResult<IEnumerable<InAppBillingPurchase>>(CrossInAppBilling.TestPurchases.ToList());
        }

        /// <summary>
        /// Nothing can be bought here; a product already held (set by a test) answers AlreadyOwned, as a
        /// store does.
        /// </summary>
        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType)
        {
            if (CrossInAppBilling.TestPurchases.Any(p => p.ProductId == productId))
            {
                throw new InAppBillingPurchaseException(PurchaseError.AlreadyOwned);
            }
            return Task.FromResult<InAppBillingPurchase>(null);
        }

        /// <summary>
        /// Acknowledges the purchase with this token.
        /// </summary>
        public Task<bool> FinalizePurchaseAsync(string purchaseToken)
        {
            var purchase = CrossInAppBilling.TestPurchases.FirstOrDefault(p => p.PurchaseToken == purchaseToken);
            if (purchase != null)
            {
                purchase.IsAcknowledged = true;
            }
            return Task.FromResult(purchase != null);
        }
    }

    public class InAppBillingPurchase
    {
        public string ProductId { get; set; }

        public string PurchaseToken { get; set; }

        public PurchaseState State { get; set; }

        public bool? IsAcknowledged { get; set; }
    }

    public class InAppBillingPurchaseException : System.Exception
    {
        public InAppBillingPurchaseException(PurchaseError error) : base(error.ToString())
        {
            PurchaseError = error;
        }

        public PurchaseError PurchaseError { get; }
    }

    public enum ItemType
    {
        InAppPurchase
    }

    public enum PurchaseState
    {
        Purchased
    }

    public enum PurchaseError
    {
        AlreadyOwned
    }
}
