/*
 * Makes values read as object hold plain .NET types instead of JsonElement: booleans, numbers and
 * date-shaped strings become native values, and anything else stays a detached JsonElement.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Comet.Common.Helpers;

public class ObjectToBasicTypesConverter : JsonConverter<object>
{
    public override object Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        object objectValue;

        switch (reader.TokenType)
        {
            case JsonTokenType.True:
            objectValue = true;
            break;
            case JsonTokenType.False:
            objectValue = false;
            break;
            // Tries the narrowest type first: 5 becomes int, 3000000000 becomes long, and 1.5
            // falls through to double.
            case JsonTokenType.Number:
            // Force an Int32 or Int64 instead of the default System.Text.Json.JsonElement type
            if (reader.TryGetInt32(out var intResult))
                objectValue = intResult;
            else if (reader.TryGetInt64(out var longResult))
                objectValue = longResult;
            else
                objectValue = reader.GetDouble();
            break;
            case JsonTokenType.String:
            // Only strings in the ISO 8601 form that TryGetDateTime accepts become DateTime; all
            // other strings stay strings.
            if (reader.TryGetDateTime(out var datetimeResult))
                objectValue = datetimeResult;
            else
                objectValue = reader.GetString()!;
            break;
            default:
            // Objects and arrays are cloned so that the element no longer depends on the parsed
            // document.
            objectValue = JsonDocument.ParseValue(ref reader).RootElement.Clone();
            break;
        }

        return objectValue;
    }

    public override void Write(Utf8JsonWriter writer, object objectToWrite, JsonSerializerOptions options)
    {
        // Serializes by the runtime type, so a boxed value keeps its real shape.
        JsonSerializer.Serialize(writer, objectToWrite, objectToWrite.GetType(), options);
    }
}
