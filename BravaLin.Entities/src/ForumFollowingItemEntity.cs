/*
 * Pairs a string ForumPostId with a ForumPost object that is null until assigned.
 */
namespace BravaLin.Entities
{
    public class ForumFollowingItemEntity
    {
        public string ForumPostId { get; set; }

        public ForumPostEntity ForumPost { get; set; }
    }
}
