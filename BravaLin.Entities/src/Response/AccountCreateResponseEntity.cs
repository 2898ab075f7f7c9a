/*
 * Response carrying an account id and a photo id as integers.
 */
namespace BravaLin.Entities.Response
{
    public class AccountCreateResponseEntity : IEntity
    {
        public int AccountId { get; set; }
        public int PhotoId { get; set; }
    }
}
