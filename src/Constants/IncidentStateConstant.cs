/*
 * Maps incident state codes to display names in both directions, with a new dictionary built on
 * every access.
 */
namespace Comet.Common.Constants;

public static class IncidentStateConstant
{
    public const string Draft = "DRA";
    public const string Published = "PUB";
    public const string Archived = "ARC";
    public static string GetDescription(string value)
    {
        return String.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value) ? null : ValuesAndDescriptions[value];
    }
    public static string GetValue(string description)
    {
        // Returns the first code whose name matches exactly, e.g. "Archived" gives "ARC";
        // unmatched text gives null.
        return ValuesAndDescriptions.Where(v => v.Value == description).Select(v => v.Key).FirstOrDefault();
    }

    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { Draft, "Draft" },
        { Published, "Published" },
        { Archived, "Archived" }
    };
}
