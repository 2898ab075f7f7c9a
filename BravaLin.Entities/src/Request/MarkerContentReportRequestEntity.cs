/*
 * User request reporting one piece of content on a marker by its string ContentId, under a report
 * type given by name.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerContentReportRequestEntity : UserRequestEntityBase
    {
        public MarkerContentReportRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string ContentId { get; set; }
        public string ReportTypeName { get; set; }
        public int MarkerId { get; set; }
    }
}
