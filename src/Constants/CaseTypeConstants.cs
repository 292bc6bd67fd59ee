/*
 * Maps three case type codes to fixed English names, background colours and text colours. Unlike
 * the other constant classes, the item list and both dictionaries are built once in static
 * initializers and wrapped read-only, so every read returns the same shared instance.
 * GetDescription gives the names for AllItems and returns unknown input unchanged. GetColour and
 * GetTextColour return null for an empty or unknown code.
 */
using Comet.Common.Helpers;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Comet.Common.Constants;

public static class CaseTypeConstants
{
    public const string Incident = "INC";
    public const string NearMiss = "MIS";
    public const string Observation = "OBS";

    public static string? GetDescription(string? value)
    {
        return value switch
        {
            Incident => "Incident",
            NearMiss => "Near Miss",
            Observation => "Observation",
            _ => value
        };
    }

    /// <summary>
    /// Calls GetDescription while the static fields are set up. This works because it only switches
    /// on const values. The ! is sound because each of the three known codes maps to a non-null
    /// name.
    /// </summary>
    private static readonly IList<LookupItem<string>> AllItems = new ReadOnlyCollection<LookupItem<string>>(new List<LookupItem<string>>
    {    
        new(Incident, GetDescription(Incident)!),
        new(NearMiss, GetDescription(NearMiss)!),
        new(Observation, GetDescription(Observation)!)
    });

    /// <summary>
    /// Returns the same shared read-only collection each time. Calling Add or Remove on it throws
    /// NotSupportedException.
    /// </summary>
    public static IList<LookupItem<string>> GetItems() => AllItems;

    public static IReadOnlyDictionary<string, string> Colours { get; } = new ReadOnlyDictionary<string, string>(new Dictionary<string, string>
    {
        {Incident, "#5B3833" },
        {NearMiss, "#EAD35A" },
        {Observation, "#485A30" }
    });

    /// <summary>
    /// All three case types use white text.
    /// </summary>
    public static IReadOnlyDictionary<string, string> TextColors { get; } = new ReadOnlyDictionary<string, string>(new Dictionary<string, string>
    {
        {Incident, "white" },
        {NearMiss, "white" },
        {Observation, "white" }
    });

    public static string? GetColour(string? value)
    {
        if (string.IsNullOrEmpty(value) || !Colours.ContainsKey(value))
        {
            return null;
        }
        return Colours[value];
    }

    public static string? GetTextColour(string? value)
    {
        if (string.IsNullOrEmpty(value) || !TextColors.ContainsKey(value))
        {
            return null;
        }
        return TextColors[value];
    }
}
