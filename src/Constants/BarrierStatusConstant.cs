/*
 * Maps four three-letter barrier status codes to localized labels. It also finds a code from a
 * label and gives the pairs as a list. GetDescription returns null for an empty or unknown code.
 * GetValue matches the label exactly and returns null when nothing matches. The dictionary is
 * rebuilt on every read.
 */
using System.Collections.Generic;
using System.Linq;
using BarrierStatusResource = Comet.Common.Resources.Constants.Constants;

namespace Comet.Common.Constants;

public static class BarrierStatusConstant
{
    public const string Effective = "EFF";
    public const string Missing = "MIS";
    public const string Failed = "FAI";
    public const string Pending = "PEN";

    public static string? GetDescription(string? value)
    {
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value))
        {
            return null;
        }
        return ValuesAndDescriptions[value];
    }

    /// <summary>
    /// For example, the text of BarrierStatusResource.Failed gives "FAI". The match depends on the
    /// current resource culture.
    /// </summary>
    public static string? GetValue(string description)
    {
        return ValuesAndDescriptions
            .Where(v => v.Value == description)
            .Select(v => v.Key)
            .FirstOrDefault();
    }

    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { Effective, BarrierStatusResource.Effective},
        { Missing, BarrierStatusResource.Missing},
        { Failed, BarrierStatusResource.Failed},
        { Pending, BarrierStatusResource.Pending},
    };
    
    /// <summary>
    /// Builds a new list of Key/Value objects on every read.
    /// </summary>
    public static IEnumerable<BarrierStatus> GetValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x => new BarrierStatus { Key = x.Key, Value = x.Value }).ToList();

    public class BarrierStatus
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
