/*
 * Holds two flags, Purchased and Activated, and nothing in the class ties one to the other.
 */
namespace BravaLin.Entities
{
    public class CheckPurchaseEntity
    {
        public bool Purchased { get; set; }
        public bool Activated { get; set; }
    }
}
