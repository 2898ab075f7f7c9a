/*
 * Checklist group with a numeric id, its list of items and an int Deleted flag; it is the middle
 * level of the checklist request tree.
 */
using System.Collections.Generic;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ChecklistGroupRequestEntity : ChecklistRequestBaseEntity
    {
        public long Id { get; set; }
        public List<ChecklistGroupItemRequestEntity> Items { get; set; }
        public int Deleted { get; set; }
    }
}
