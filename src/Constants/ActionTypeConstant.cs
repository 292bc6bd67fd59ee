/*
 * Maps three action type codes to localized labels, given both as a dictionary and as a list of
 * Key/Value objects. GetDescription uses a switch. For an unknown code it returns the input
 * unchanged, so "XYZ" gives "XYZ" and null gives null.
 */
using System.Collections.Generic;
using System.Linq;
using ActionTypeResource = Comet.Common.Resources.Constants.Constants;

namespace Comet.Common.Constants;

public static class ActionTypeConstant
{
    public const string Preventive = "PRE";
    public const string Corrective = "CRV";
    public const string Correction = "CRN";

    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { Preventive, ActionTypeResource.Preventive },
        { Corrective, ActionTypeResource.Corrective },
        { Correction, ActionTypeResource.Correction }
    };

    /// <summary>
    /// Builds a new list from a new dictionary on every read.
    /// </summary>
    public static IEnumerable<ActionType> ValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x => new ActionType { Key = x.Key, Value = x.Value }).ToList();

    public static string? GetDescription(string? value)
    {
        return value switch
        {
            Preventive => ActionTypeResource.Preventive,
            Corrective => ActionTypeResource.Corrective,
            Correction => ActionTypeResource.Correction,
            _ => value
        };
    }

    public class ActionType
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

}
