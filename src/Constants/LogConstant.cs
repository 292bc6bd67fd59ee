/*
 * Maps the single log code to a display label and back, with null for unknown or unmatched input.
 */
using System.Collections.Generic;
using System.Linq;

namespace Comet.Common.Constants;

public static class LogConstant
{
    public const string Login = "LOG";

    public static string GetDescription(string value)
    {
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value)) return null;
        return ValuesAndDescriptions[value];
    }

    public static string GetValue(string description)
    {
        return ValuesAndDescriptions
            .Where(v => v.Value == description)
            .Select(v => v.Key)
            .FirstOrDefault();
    }

    /// <summary>
    /// Expression-bodied, so every read builds a new one-entry dictionary.
    /// </summary>
    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { Login, "Login" }
    };
}
