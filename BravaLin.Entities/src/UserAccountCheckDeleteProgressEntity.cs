/*
 * Single flag telling whether an account deletion is in progress.
 */
namespace BravaLin.Entities
{
    public class UserAccountCheckDeleteProgressEntity
    {
        public bool DeleteInProgress { get; set; }
    }
}
