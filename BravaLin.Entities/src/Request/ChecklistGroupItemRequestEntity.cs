/*
 * Checklist item with a numeric id and a Deleted flag held as an int, not a bool.
 */
using Newtonsoft.Json;
using BravaLin.Entities.Request.Base;

namespace BravaLin.Entities.Request
{
    public class ChecklistGroupItemRequestEntity : ChecklistRequestBaseEntity
    {
        public long Id { get; set; }
        public int Deleted { get; set; }
    }
}
