namespace BravaLin.Entities
{
    public class MarkerStatusEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsEnabled { get; set; }
        public bool MarkerEnabledOnStatus { get; set; }
        /// <summary>
        /// This is nullable, so null means no visible marker status is set.
        /// </summary>
        public int? VisibleMarkerStatusId { get; set; }
    }
}
