/*
 * Maps the audit and inspection codes to fixed English labels and chart colours. These labels are
 * literal strings, not resources, so GetValue("Audit") returns "AUD" in every culture. Each lookup
 * returns null for an empty or unknown code. The list property wraps each pair in an
 * InvestigationType item.
 */
using System.Collections.Generic;
using System.Linq;

namespace Comet.Common.Constants;

public static class AuditInspectionChartConstant
{
    public const string Audit = "AUD";
    public const string Inspection = "INS";

    public static string? GetDescription(string? value)
    {
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value))
        {
            return null;
        }
        return ValuesAndDescriptions[value];
    }

    public static string? GetValue(string description)
    {
        return ValuesAndDescriptions
            .Where(v => v.Value == description)
            .Select(v => v.Key)
            .FirstOrDefault();
    }

    /// <summary>
    /// Checks for the key before indexing, so an unknown code gives null instead of a
    /// KeyNotFoundException.
    /// </summary>
    public static string? GetColor(string? value)
    {
        if (string.IsNullOrEmpty(value) || !Colors.ContainsKey(value))
        {
            return null;
        }
        return Colors[value];
    }

    public static IEnumerable<InvestigationType> GetValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x => new InvestigationType { Key = x.Key, Value = x.Value }).ToList();

    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { Audit, "Audit" },
        { Inspection, "Inspection" }
    };


    public static Dictionary<string, string> Colors => new()
    {
        { Audit, "#0077C8" },
        { Inspection, "#F4D155" },
    };

    public class InvestigationType
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
