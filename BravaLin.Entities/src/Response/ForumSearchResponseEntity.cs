/*
 * One page of forum search results, with the current page number, page size and total item count
 * as longs.
 */
using System.Collections.Generic;

namespace BravaLin.Entities.Response
{
    public class ForumSearchResponseEntity
    {
        public long CurrentPage { get; set; }
        public long PerPage { get; set; }
        public long TotalItems { get; set; }
        public List<ForumSearchItemEntity> Items { get; set; }
    }
}
