namespace BravaLin.Entities
{
    /// <summary>
    /// A post as the forum read call sends it: ids and times (seconds) as numbers, SubPosts the
    /// count of its replies.
    /// </summary>
    public class ForumReadPostEntity
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public int Priority { get; set; }
        public bool Locked { get; set; }
        public int UserId { get; set; }
        public int CDate { get; set; }
        public int MDate { get; set; }
        public int SubPosts { get; set; }
        public string Text { get; set; }
    }
}
