/*
 * Maps two display-type codes to resource labels, background colours and text colours. Each map
 * has a null-returning lookup, and labels also have a reverse lookup and a key/value list for
 * binding.
 */
using System.Collections.Generic;
using System.Linq;

using resources = Comet.Common.Resources.Constants.Constants;

namespace Comet.Common.Constants;

public static class SIDTypeConstant
{
    public const string GRID = "GRD";
    public const string CHART = "CRT";

    /// <summary>
    /// White at 80% opacity is used as the text colour for both types.
    /// </summary>
    private const string white= "rgba(255,255,255,0.8)";
    private const string black = "rgba(0,0,0,0.8)";

    /// <summary>
    /// Returns null for null, empty or unknown codes instead of throwing.
    /// </summary>
    public static string GetDescription(string value)
    {
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value)) return null;
        return ValuesAndDescriptions[value];
    }

    /// <summary>
    /// Linear scan by exact label. It returns the first matching code, or null if none matches.
    /// </summary>
    public static string GetValue(string description)
    {
        return ValuesAndDescriptions
            .Where(v => v.Value == description)
            .Select(v => v.Key)
            .FirstOrDefault();
    }

    /// <summary>
    /// For example, "CRT" gives "#777777". Unknown, null or empty codes give null.
    /// </summary>
    public static string GetColor(string value)
    {
        if (string.IsNullOrEmpty(value) || !Colors.ContainsKey(value)) return null;
        return Colors[value];
    }

    /// <summary>
    /// Both known codes give the same translucent white, and other codes give null.
    /// </summary>
    public static string GetTextColor(string value)
    {
        if (string.IsNullOrEmpty(value) || !TextColors.ContainsKey(value)) return null;
        return TextColors[value];
    }

    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { GRID, resources.Grid },
        { CHART, resources.Chart }
    };

    /// <summary>
    /// Builds a two-item list of CometLevel pairs from a freshly built dictionary on every read.
    /// </summary>
    public static IEnumerable<CometLevel> GetValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x =>
            new CometLevel
            {
                Key = x.Key,
                Value = x.Value
            })
        .ToList();

    /// <summary>
    /// Hex background colours keyed by type code; rebuilt on every read.
    /// </summary>
    public static Dictionary<string, string> Colors => new()
    {
        { GRID, "#e75300" },
        { CHART, "#777777" }
    };
    
    public static Dictionary<string, string> TextColors => new()
    {
        { GRID, white },
        { CHART, white }
    };
    
    /// <summary>
    /// Plain key/value holder filled by GetValuesAndDescriptionsToList.
    /// </summary>
    public class CometLevel
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
