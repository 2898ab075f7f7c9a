namespace BravaLin.Entities
{
    /// <summary>
    /// A message from the server shown to the user between its start and end date and time.
    /// </summary>
    public class CustomNotificationEntity
    {
        public long Id { get; set; }
        public string Type { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
    }
}
