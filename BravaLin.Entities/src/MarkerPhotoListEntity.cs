/*
 * Holds one page of marker photos with the same paging fields as the comment and marker lists.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class MarkerPhotoListEntity
    {
        public List<MarkerPhotoEntity> Photos { get; set; }

        public int TotalItems { get; set; }
        public int CurrentPage { get; set; }
        public bool HasMorePages { get; set; }
        public int LastPage { get; set; }
    }
}
