/*
 * A checklist inherits the base id, name, dates, Deleted and Flags, and adds a Groups list.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class ChecklistEntity : ChecklistBaseEntity
    {
        public List<ChecklistGroupEntity> Groups { get; set; }
    }
}
