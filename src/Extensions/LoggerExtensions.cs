/*
 * Logs an error and adds each dictionary entry as a named placeholder, so structured logging
 * records it as a property. For example, message "Failed {Id}" with args [5] and data {Case: 7}
 * becomes "Failed {Id} Case: [{Case}]" with args [5, 7]. An empty or null dictionary logs the
 * message unchanged.
 */
using System.Collections;
using System.Text;
using Microsoft.Extensions.Logging;

namespace Comet.Common.Extensions;

public static class LoggerExtensions
{
    public static void LogErrorWithData(this ILogger logger, Exception exception, string message, IDictionary data,
        params object?[] args)
    {
        if (data is null || data.Count == 0)
        {
            logger.LogError(exception, message, args);

            return;
        }

        var sb = new StringBuilder();
        var allArgs = new object?[data.Count + args.Length];

        // first add the existing args then add the data
        for (var j = 0; j < args.Length; j++)
        {
            allArgs[j] = args[j];
        }

        var i = args.Length;

        // Every key must be a string; any other key type throws InvalidCastException here. The
        // first entry is preceded by a space and later ones by ", ".
        foreach (string key in data.Keys)
        {
            if (i > args.Length)
            {
                sb.Append(", ");
            }
            else
            {
                sb.Append(" ");
            }
            
            sb.Append($"{key}: [{{{key}}}]");
            allArgs[i] = data[key];

            i++;
        }

        var s = message + sb;
        logger.LogError(exception, s, allArgs);
    }
}
