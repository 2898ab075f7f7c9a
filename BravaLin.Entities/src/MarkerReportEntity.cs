/*
 * Holds a report reference: a ReportTable string with an int ReportId and SiteId.
 */
namespace BravaLin.Entities
{
    public class MarkerReportEntity
    {
        public string ReportTable { get; set; }
        public int ReportId { get; set; }
        public int SiteId { get; set; }
    }
}
