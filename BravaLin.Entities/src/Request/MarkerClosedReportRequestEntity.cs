/*
 * User request reporting a marker as closed: a named report type, the marker id, an int
 * PermanentlyClosed flag, start and end dates held as strings, and a comment.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerClosedReportRequestEntity : UserRequestEntityBase
    {
        public MarkerClosedReportRequestEntity(UserRequestEntityBase entity) : base(entity)
        {

        }

        public string ReportTypeName { get; set; }
        public int MarkerId { get; set; }
        public int PermanentlyClosed { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string Comment { get; set; }
    }
}
