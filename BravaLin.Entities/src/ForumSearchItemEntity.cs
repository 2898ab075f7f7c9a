/*
 * One search hit holds a ForumPost and a ForumPostComment, and both start null.
 */
namespace BravaLin.Entities
{
    public class ForumSearchItemEntity
    {
        public ForumPostEntity ForumPost { get; set; }

        public ForumPostCommentEntity ForumPostComment { get; set; }
    }
}
