/*
 * A checklist group adds its own ChecklistGroupId, which also accepts a quoted number, and the
 * items under it from the "Items" key.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class ChecklistGroupDataContract : ChecklistBaseDataContract
    {
        [JsonPropertyName("ChecklistGroupId")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long ChecklistGroupId { get; set; }

        [JsonPropertyName("Items")] public List<ChecklistItemDataContract> Items { get; set; }
    }
}
