/*
 * Exposes the PayPal purchase and completion endpoint strings from WikiApiEndpoints; unlike the
 * other managers it makes no network call and no connectivity check.
 */
using BravaLin.Common.Constants;
using BravaLin.Managers.Base;
using BravaLin.Managers.Interfaces;

namespace BravaLin.Managers
{
	public class PaypalManager : ManagerBase, IPaypalManager
    {
        public PaypalManager(IManagerToolkit managerToolkit) : base(managerToolkit)
        {

        }

        public string PaypalPurchase
        {
            get { return WikiApiEndpoints.Paypal.PaypalPurchase; }
        }

        public string PaypalComplete
        {
            get { return WikiApiEndpoints.Paypal.PaypalComplete; }
        }
    }
}
