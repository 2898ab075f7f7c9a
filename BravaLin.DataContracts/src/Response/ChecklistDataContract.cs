/*
 * Extends the shared checklist fields with the groups it contains, read from the "Groups" key.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class ChecklistDataContract : ChecklistBaseDataContract
    {
        [JsonPropertyName("Groups")] public List<ChecklistGroupDataContract> Groups { get; set; }
    }
}
