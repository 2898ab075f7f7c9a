/*
 * User request reporting content by an integer PostId plus an integer SiteId; both ids here are
 * ints, not strings.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ForumReportContentEntity : UserRequestEntityBase
    {
        public ForumReportContentEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public int PostId { get; set; }
        public int SiteId { get; set; }
    }
}
