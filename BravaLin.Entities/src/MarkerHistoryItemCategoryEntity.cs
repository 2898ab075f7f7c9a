/*
 * Keeps category ids in two int lists, Added and Deleted.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class MarkerHistoryItemCategoryEntity
    {
        public List<int> Added { get; set; }
        public List<int> Deleted { get; set; }
    }
}
