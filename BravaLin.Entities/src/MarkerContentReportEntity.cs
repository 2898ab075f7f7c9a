/*
 * Repeats MarkerReportEntity's three fields and adds ContentId and ContentType, without inheriting
 * from it.
 */
namespace BravaLin.Entities
{
    public class MarkerContentReportEntity
    {
        public string ReportTable { get; set; }
        public int ReportId { get; set; }
        public int SiteId { get; set; }
        public string ContentId { get; set; }
        public string ContentType { get; set; }
    }
}
