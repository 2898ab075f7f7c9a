/*
 * Response with the same account id and photo id fields as the create response.
 */
namespace BravaLin.Entities.Response
{
    public class AccountUpdateResponseEntity : IEntity
    {
        public int AccountId { get; set; }
        public int PhotoId { get; set; }
    }
}
