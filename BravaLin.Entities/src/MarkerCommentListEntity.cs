/*
 * Holds one page of marker comments with TotalItems, CurrentPage, LastPage and a HasMorePages
 * flag, all plain settable values rather than computed ones.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class MarkerCommentListEntity
    {
        public List<MarkerCommentEntity> Comments { get; set; }

        public int TotalItems { get; set; }
        public int CurrentPage { get; set; }
        public bool HasMorePages { get; set; }
        public int LastPage { get; set; }
    }
}
