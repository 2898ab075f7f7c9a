/*
 * One per-site ban record: site id, admin id, an integer date and reason text.
 */
namespace BravaLin.Entities
{
    public class SiteBanEntity
    {
        public int SiteId { get; set; }
        public int AdminId { get; set; }
        public int Date { get; set; }
        public string Reason { get; set; }
    } 
}
