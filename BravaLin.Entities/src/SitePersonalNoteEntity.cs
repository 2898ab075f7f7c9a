namespace BravaLin.Entities
{
    /// <summary>
    /// The server's copy of a user's note on a site; Created and Updated are Unix seconds.
    /// </summary>
    public class SitePersonalNoteEntity
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int SiteId { get; set; }
        public string DeviceId { get; set; }
        public string PersonalNote { get; set; }
        public int Created { get; set; }
        public int Updated { get; set; }
    }
}
