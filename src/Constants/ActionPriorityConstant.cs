/*
 * Maps three one-letter priority codes to localized labels, hex colours and inline badge HTML.
 * Each dictionary property is expression-bodied, so every read builds a new dictionary. A caller
 * can change the one it gets without affecting later reads. Badges reads Colors once per entry, so
 * a colour set in Colors also shows in the badge. GetDescription returns unknown codes unchanged
 * instead of returning null.
 */
using System.Collections.Generic;
using System.Linq;
using ActionPriorityResource = Comet.Common.Resources.Constants.Constants;

namespace Comet.Common.Constants;

public static class ActionPriorityConstant
{
    public const string High = "H";
    public const string Medium = "M";
    public const string Low = "L";

    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        {High, ActionPriorityResource.High},
        {Medium, ActionPriorityResource.Medium},
        {Low, ActionPriorityResource.Low}
    };

    public static Dictionary<string, string> Badges => new()
    {
        {High, $"<span class='badge badge-primary' style='background-color: {Colors[High]}; color: white;'>{ActionPriorityResource.High}</span>"},
        {Medium, $"<span class='badge badge-primary' style='background-color: {Colors[Medium]}; color: white'>{ActionPriorityResource.Medium}</span>"},
        {Low, $"<span class='badge badge-primary' style='background-color: {Colors[Low]}; color: white'>{ActionPriorityResource.Low}</span>"}
    };

    public static Dictionary<string, string> Colors => new()
    {
        { High, "#DF2E2E" },
        { Medium, "#F19E22" },
        { Low, "#007FFF" }
    };
    
    /// <summary>
    /// Uses a switch rather than a dictionary lookup. A known code gives its resource label, any
    /// other input comes back as is (e.g. "X" returns "X"), and null returns null.
    /// </summary>
    public static string? GetDescription(string? value)
    {
        return value switch
        {
            High => ActionPriorityResource.High,
            Medium => ActionPriorityResource.Medium,
            Low => ActionPriorityResource.Low,
            _ => value
        };
    }

    /// <summary>
    /// Turns each dictionary pair into a Key/Value object and builds the list at once, so a new
    /// list is created on every read.
    /// </summary>
    public static IEnumerable<ActionPriority> ValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x => new ActionPriority { Key = x.Key, Value = x.Value }).ToList();

    public class ActionPriority
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
