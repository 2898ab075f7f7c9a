/*
 * Response whose checklist list starts empty rather than null, ready for adding items.
 */
using System.Collections.Generic;

namespace BravaLin.Entities.Response
{
    public class ChecklistFetchResponseEntity : IEntity
    {
        public List<ChecklistEntity> ChecklistList { get; set; } = new List<ChecklistEntity>();
    }
}
