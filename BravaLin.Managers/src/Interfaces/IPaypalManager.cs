/*
 * Exposes two get-only string properties, PaypalPurchase and PaypalComplete.
 */
using BravaLin.Entities;
using BravaLin.Entities.Request;

namespace BravaLin.Managers.Interfaces
{
    public interface IPaypalManager
    {
        string PaypalPurchase { get; }

        string PaypalComplete { get; }
    }
}
