/*
 * Item type codes for forum lists, each distinct from 0 to 4, plus the text shown for blocked
 * content and the report type names.
 */
namespace BravaLin.Common.Constants
{
    public static class ForumConstants
    {
        public const int TypeLoader = 0;
        public const int TypeForum = 4;
        public const int TypeThread = 1;
        public const int TypePost = 2;
        public const int TypeNewPost = 3;
        public const string BlockedText = "*** CONTENT BLOCKED ***";
        public const string PostReportTypeName = "Forum Post";
        public const string PostCommentReportTypeName = "Forum Post Comment";
    }
}
