using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class ForumPostCommentPagingEntity
    {
        public List<ForumPostCommentEntity> Data { get; set; }
        public int CurrentPage { get; set; }
        public int PerPage { get; set; }
        public int TotalRecords { get; set; }
        public int TotalPages { get; set; }
        /// <summary>
        /// HasMorePage is stored, not computed from CurrentPage and TotalPages.
        /// </summary>
        public bool HasMorePage { get; set; }
    }
}
