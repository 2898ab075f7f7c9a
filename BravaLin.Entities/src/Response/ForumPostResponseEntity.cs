/*
 * Response carrying a single integer Id.
 */
namespace BravaLin.Entities.Response
{
    public class ForumPostResponseEntity : IEntity
    {
        public int Id { get; set; }
    }
}
