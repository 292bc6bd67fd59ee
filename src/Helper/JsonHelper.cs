/*
 * Deserializes JSON without throwing. On any failure it logs the target type name together with
 * the raw content, and the caller gets default back.
 */
using System;
using System.Text.Json;
using Microsoft.Extensions.Logging;

namespace Comet.Common.Helper;

public static class JsonHelper
{
    public static T? TryDeserializeObject<T>(string content, JsonSerializerOptions? settings = null, ILogger? logger = null)
    {
        try
        {
            return JsonSerializer.Deserialize<T>(content, settings);
        }
        catch (Exception ex)
        {
            logger?.LogError(ex, "Failed to deserialize response to {TypeName}. Content: {Content}", typeof(T).Name, content);

            return default;
        }
    }
}
