/*
 * Plain data holder for a forum post: public fields only, with no behavior or validation.
 */
namespace BravaLin.Models.Forum
{
   public class ForumPost
   {
      public int id;
      public int parentId;
      public int priority;
      public int locked;
      public Wiki.Account user;
      public bool admin;
      public int cDate;
      public int mDate;
      public int subPosts;
      public string text;
   }
}
