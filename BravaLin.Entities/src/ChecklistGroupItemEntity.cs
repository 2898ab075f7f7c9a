/*
 * A checklist item keeps the base members and adds numeric item and group ids plus ListUniqueId
 * and GroupUniqueId strings.
 */
namespace BravaLin.Entities
{
    public class ChecklistGroupItemEntity : ChecklistBaseEntity
    {
        public long ChecklistItemId { get; set; }
        public long ChecklistGroupId { get; set; }
        public string ListUniqueId { get; set; }
        public string GroupUniqueId { get; set; }
    }
}
