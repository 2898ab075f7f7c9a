/*
 * A checklist group inherits ChecklistBaseEntity, including UniqueId and Timestamp, and adds a
 * numeric ChecklistGroupId, a ListUniqueId string and an Items list.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class ChecklistGroupEntity : ChecklistBaseEntity
    {
        public long ChecklistGroupId { get; set; }
        public string ListUniqueId { get; set; }
        public List<ChecklistGroupItemEntity> Items { get; set; }
    }
}
