/*
 * Wraps a single NoAdStatus flag.
 */
namespace BravaLin.Entities
{
    public class GetAccountAdStatusEntity
    {
        public bool NoAdStatus { get; set; }
    }
}
