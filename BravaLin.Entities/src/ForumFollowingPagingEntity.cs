using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class ForumFollowingPagingEntity
    {
        public List<ForumFollowingItemEntity> Data { get; set; }
        public int CurrentPage { get; set; }
        public int PerPage { get; set; }
        /// <summary>
        /// Paging fields sit beside Data, which holds only the current page's items.
        /// </summary>
        public int TotalPages { get; set; }
    }
}
