/*
 * Top-level checklist entry with a string id, a bool Deleted flag and a list of groups, each
 * holding its own items.
 */
using System.Collections.Generic;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ChecklistItemRequestEntity : ChecklistRequestBaseEntity
    {
        public string Id { get; set; }
        public List<ChecklistGroupRequestEntity> Groups { get; set; }
        public bool Deleted { get; set; }
    }
}
