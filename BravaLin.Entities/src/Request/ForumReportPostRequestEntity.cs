/*
 * User request reporting one forum post, by its string id, under a report type given by name
 * rather than by number.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumReportPostRequestEntity : UserRequestEntityBase
    {
        public ForumReportPostRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string ReportTypeName { get; set; }
        public string ForumPostId { get; set; }
    }
}
