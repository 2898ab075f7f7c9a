using System.Text.Json;
using BravaLin.Common.JsonConverters;
using BravaLin.Common.Models;

namespace BravaLin.Common.Extensions
{
    /// <summary>
    /// Unwraps server replies wrapped in &lt;ok&gt;…&lt;/ok&gt; or &lt;fail&gt;…&lt;/fail&gt; tags,
    /// and JSON envelopes.
    /// </summary>
    public static class ParserEx
    {
        public static (bool success, string result) ParseXMLResult(string xml)
        {
            if (xml != null)
            {
                if (xml.StartsWith("<ok>") && xml.EndsWith("</ok>"))
                {
                    // Drops the 4-char opening tag and the 5-char closing tag: "<ok>42</ok>" is 11
                    // long, giving Substring(4, 2) = "42".
                    return (true, xml.Substring(4, xml.Length - 9));
                }

                if (xml.StartsWith("<fail>") && xml.EndsWith("</fail>"))
                {
                    // The tags take 6 + 7 = 13 chars, so "<fail>bad</fail>" gives "bad".
                    return (false, xml.Substring(6, xml.Length - 13));
                }

                //Probably a corrupt or no result, pass through and let the parser handle it

                return (true, xml);
            }

            // Null input counts as a failure with an empty message.
            return (false, "");
        }

        public static (bool success, string result) ParseJSONResult(string json)
        {
            if (json != null)
            {
                if (json.StartsWith("<fail>") && json.EndsWith("</fail>"))
                {
                    return (false, json.Substring(6, json.Length - 13));
                }

                //Probably a corrupt or no result, pass through and let the parser handle it

                return (true, json);
            }

            return (false, "");
        }

        /// <summary>
        /// Deserialization errors propagate as JsonException rather than becoming a failed tuple.
        /// </summary>
        public static (bool success, string result, T data) ParseJSONResult<T>(string json)
        {
            if (json != null)
            {
                if (json.StartsWith("<fail>") && json.EndsWith("</fail>"))
                {
                    return (false, json.Substring(6, json.Length - 13), default);
                }

                //Probably a corrupt or no result, pass through and let the parser handle it

                var result = JsonSerializer.Deserialize<T>(json, GenericJsonSerializerOptions.GetOptions);

                return (true, json, result);
            }

            return (false, "", default);
        }

        /// <summary>
        /// On success the raw JSON is returned, not the message. On failure the envelope's message
        /// becomes the result.
        /// </summary>
        public static (bool success, string result) ParseJSONResultWithDataContractBase(string json)
        {
            if (json != null)
            {
                if (json.StartsWith("<fail>") && json.EndsWith("</fail>"))
                {
                    return (false, json.Substring(6, json.Length - 13));
                }

                //Probably a corrupt or no result, pass through and let the parser handle it

                var parsed = JsonSerializer.Deserialize<JsonDataContractBase>(json, GenericJsonSerializerOptions.GetOptions);

                if (parsed.Success)
                {
                    return (true, json);
                }

                return (false, parsed.Message);
            }

            return (false, "");
        }

        /// <summary>
        /// Same rules as above; Data is returned only when the envelope reports success.
        /// </summary>
        public static (bool success, string result, T data) ParseJSONResultWithDataContractBase<T>(string json)
        {
            if (json != null)
            {
                if (json.StartsWith("<fail>") && json.EndsWith("</fail>"))
                {
                    return (false, json.Substring(6, json.Length - 13), default);
                }

                //Probably a corrupt or no result, pass through and let the parser handle it

                var parsed = JsonSerializer.Deserialize<JsonDataContractBase<T>>(json, GenericJsonSerializerOptions.GetOptions);

                if (parsed.Success)
                {
                    return (true, json, parsed.Data);
                }

                return (false, parsed.Message, default);
            }

            return (false, "", default);
        }
    }
}
