/*
 * Response with a single flag telling whether a deletion is in progress.
 */
namespace BravaLin.Entities.Response
{
    public class AccountCheckDeleteProgressResponseEntity : IEntity
    {
        public bool DeleteInProgress { get; set; }
    }
}
