/*
 * Reads the administrators' account ids from the "adminAccountIds" array as long values.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BravaLin.DataContracts.Response
{
    public class UserAccountAdminListResponseDataContract
    {
        [JsonPropertyName("adminAccountIds")]
        public List<long> AdminAccountIds { get; set; }
    }
}
