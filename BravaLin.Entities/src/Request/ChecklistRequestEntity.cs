/*
 * Root of the checklist tree: a list of checklist entries, each holding groups.
 */
using System.Collections.Generic;

namespace BravaLin.Entities.Request
{
    public class ChecklistRequestEntity
    {
        public List<ChecklistItemRequestEntity> Checklists { get; set; }
    }
}
