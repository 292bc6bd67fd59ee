/*
 * Pairs three action codes with labels taken from the resource class. It offers lookups in both
 * directions, plus a list of key/value objects for binding.
 */
using System.Collections.Generic;
using System.Linq;

using resources = Comet.Common.Resources.Constants.Constants;

namespace Comet.Common.Constants;

public static class MinimumRequiredActionConstant
{
    public const string CloseCase = "CloseCase";
    public const string CreateCometLite = "CreateCometLite";
    public const string CreateCometFull = "CreateCometFull";

    /// <summary>
    /// Returns null for null, empty or unknown codes rather than throwing. The dictionary is
    /// rebuilt on each access, so it is built twice per call.
    /// </summary>
    public static string GetDescription(string value)
    {
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value)) return null;
        return ValuesAndDescriptions[value];
    }

    /// <summary>
    /// Reverse lookup is a linear scan by exact, case-sensitive label. It returns null when no
    /// label matches, and if labels repeat, the first pair in enumeration order wins.
    /// </summary>
    public static string GetValue(string description)
    {
        return ValuesAndDescriptions
            .Where(v => v.Value == description)
            .Select(v => v.Key)
            .FirstOrDefault();
    }

    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { CloseCase, resources.CloseCase },
        { CreateCometLite, resources.CreateCometLite},
        { CreateCometFull, resources.CreateCometFull},
    };

    /// <summary>
    /// Materialised with ToList, so each read yields a fresh three-item list built from a fresh
    /// dictionary.
    /// </summary>
    public static IEnumerable<MinimumRequiredAction> GetValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x =>
            new MinimumRequiredAction
            {
                Key = x.Key,
                Value = x.Value
            })
        .ToList();

    public class MinimumRequiredAction
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
