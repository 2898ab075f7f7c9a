/*
 * Holds the fields shared by checklists, their groups and items, which all derive from it. Id and
 * Flags accept numbers sent as JSON strings, so "17" and 17 both read as 17.
 */
using System;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class ChecklistBaseDataContract
    {
        [JsonPropertyName("Id")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public long Id { get; set; }

        [JsonPropertyName("ChecklistId")] public string ChecklistId { get; set; }

        [JsonPropertyName("Name")] public string Name { get; set; }

        [JsonPropertyName("Deleted")] public bool Deleted { get; set; }

        /// <summary>
        /// DateCreated is a non-nullable DateTime, so a missing key leaves DateTime.MinValue.
        /// </summary>
        [JsonPropertyName("DateCreated")] public DateTime DateCreated { get; set; }

        [JsonPropertyName("DateLastModified")] public DateTime? DateLastModified { get; set; }

        [JsonPropertyName("Flags")] [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)] public int Flags { get; set; }
    }
}
