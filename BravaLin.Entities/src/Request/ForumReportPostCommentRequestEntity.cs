/*
 * User request reporting one forum post comment, by its string id, under a report type given by
 * name rather than by number.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumReportPostCommentRequestEntity : UserRequestEntityBase
    {
        public ForumReportPostCommentRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string ReportTypeName { get; set; }
        public string ForumPostCommentId { get; set; }
    }
}
