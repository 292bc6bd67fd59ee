/*
 * Maps the singular and plural barrier and control measure terms to localized text. Each key is
 * the English term itself, with "Control Measures" including its space. GetDescription returns
 * null for empty input or a term not in the map.
 */
using System.Collections.Generic;
using BarrierNameResource = Comet.Common.Resources.Constants.Constants;

namespace Comet.Common.Constants;

public static class BarrierNameConstant
{
    public const string Barriers = "Barriers";
    public const string Barrier = "Barrier";
    public const string ControlMeasures = "Control Measures";
    public const string ControlMeasure = "Control Measure";

    public static string? GetDescription(string? value)
    {
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value))
        {
            return null;
        }
        return ValuesAndDescriptions[value];
    }

    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { Barriers, BarrierNameResource.Barriers },
        { Barrier, BarrierNameResource.Barrier },
        { ControlMeasures, BarrierNameResource.ControlMeasures },
        { ControlMeasure, BarrierNameResource.ControlMeasure}
    };
}
