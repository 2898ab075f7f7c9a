/*
 * A checklist item names its group and itself by long ids, and these two carry no
 * AllowReadingFromString attribute, unlike the group's id.
 */
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class ChecklistItemDataContract : ChecklistBaseDataContract
    {
        [JsonPropertyName("ChecklistGroupId")]
        public long ChecklistGroupId { get; set; }

        [JsonPropertyName("ChecklistItemId")]
        public long ChecklistItemId { get; set; }
    }
}
