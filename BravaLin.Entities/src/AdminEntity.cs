/*
 * Links an AccountId to a SiteId with an integer EndTime.
 */
namespace BravaLin.Entities
{
    public class AdminEntity
    {
        public int AccountId { get; set; }
        public int SiteId { get; set; }
        public int EndTime { get; set; }
    }
}
