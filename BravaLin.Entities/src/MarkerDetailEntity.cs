/*
 * Holds one detail value for a marker, keyed by MarkerDetailTypeId and stored as a string.
 */
namespace BravaLin.Entities
{
    public class MarkerDetailEntity
    {
        public string Id { get; set; }
        public int MarkerId { get; set; }
        public int MarkerDetailTypeId { get; set; }
        public string Value { get; set; }
    }
}
