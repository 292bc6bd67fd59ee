/*
 * Maps incident field type codes to display names in both directions.
 */
namespace Comet.Common.Constants;

public static class IncidentFieldTypeConstant
{
    public const string Select = "SELE";
    public const string Boolean = "BOOL";
    public const string Text = "TEXT";

    public static string GetDescription(string value)
    {
        // Unknown, null or empty codes return null.
        return String.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value) ? null : ValuesAndDescriptions[value];
    }

    public static string GetValue(string description)
    {
        // Reverse lookup by exact display text, e.g. "Yes/No" gives "BOOL" and "yes/no" gives
        // null.
        return ValuesAndDescriptions.Where(v => v.Value == description).Select(v => v.Key).FirstOrDefault();
    }

    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { Select, "Select" },
        { Boolean, "Yes/No" },
        { Text, "Free Text" }
    };
}
