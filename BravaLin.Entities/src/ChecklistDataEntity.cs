/*
 * Wraps a Checklist list that starts null, unlike the initialized list in
 * ChecklistFetchResponseEntity.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    public class ChecklistDataEntity
    {
        public List<ChecklistEntity> Checklist { get; set; }
    }
}
