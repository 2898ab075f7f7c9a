/*
 * Supplies System.Text.Json options whose bool handling reads JSON true/false, the strings
 * Yes/yes/No/no, and numbers, while always writing plain JSON booleans.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BravaLin.Common.JsonConverters
{
    public static class GenericJsonSerializerOptions
    {
        /// <summary>
        /// Builds a new options instance on every access, so no caller shares or changes a common
        /// instance.
        /// </summary>
        public static JsonSerializerOptions GetOptions => new JsonSerializerOptions
        {
            Converters = {new YesNoBooleanConverter()}
        };
    }

    public class YesNoBooleanConverter : JsonConverter<bool>
    {
        public override void Write(Utf8JsonWriter writer, bool value, JsonSerializerOptions options)
        {
            writer.WriteBooleanValue(value);
        }

        public override bool Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            switch (reader.TokenType)
            {
                case JsonTokenType.True:
                    return true;
                case JsonTokenType.False:
                    return false;
                // Only these four exact spellings are accepted; any other string, such as "YES" or
                // "true", throws.
                case JsonTokenType.String:
                {
                    var boolAsString = reader.GetString();

                    return boolAsString switch
                    {
                        "Yes" => true,
                        "yes" => true,
                        "No" => false,
                        "no" => false,
                        _ => throw new JsonException("Cannot unmarshal type bool")
                    };
                }
                // Zero maps to false and any other number to true, so 1 and -3 give true and 0.0
                // gives false; the integer read is tried before the double read.
                case JsonTokenType.Number:
                    return reader.TryGetInt64(out var l) ? Convert.ToBoolean(l) :
                        reader.TryGetDouble(out var val) ? Convert.ToBoolean(val) :
                        false;
                // Null, objects and arrays end up here and throw.
                default:
                    throw new JsonException();
            }
        }
    }
}
