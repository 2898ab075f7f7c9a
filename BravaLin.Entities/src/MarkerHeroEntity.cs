/*
 * Holds a hero photo reference for a marker: id, photo id, thumbnail and photo locations, and a
 * Url.
 */
namespace BravaLin.Entities
{
    public class MarkerHeroEntity
    {
        public string Id { get; set; }
        public string PhotoId { get; set; }
        public string ThumbnailLocation { get; set; }
        public string PhotoLocation { get; set; }
        public string Url { get; set; }
    }
}
