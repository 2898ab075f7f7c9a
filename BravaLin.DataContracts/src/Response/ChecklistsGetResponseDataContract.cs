/*
 * Shapes the checklist fetch response like ChecklistDataContract: the shared base fields plus the
 * "Groups" list.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class ChecklistsGetResponseDataContract : ChecklistBaseDataContract
    {
        [JsonPropertyName("Groups")] public List<ChecklistGroupDataContract> Groups { get; set; }
    }
}
