/*
 * Implements IEntity with a Checklist list initialized empty, so a newly built instance never
 * holds null there.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class ChecklistFetchResponseEntity : IEntity
    {
        public List<ChecklistEntity> Checklist { get; set; } = new List<ChecklistEntity>();
    }
}
