/*
 * Marker report request: user fields are copied from the given request, then the report type (by
 * both name and id), a comment and an int MarkerId are set separately.
 */
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class MarkerReportRequestEntity : UserRequestEntityBase
    {
        public MarkerReportRequestEntity(UserRequestEntityBase entity) : base(entity)
        {
        }

        public string ReportTypeName { get; set; }

        public int ReportTypeId { get; set; }

        public string Comment { get; set; }

        public int MarkerId { get; set; }
    }
}
