/*
 * Maps six change category keys to localized labels. Each key is the English category word.
 * GetDescription returns null for an empty or unknown key, and GetValue finds a key from a label
 * by exact match. The dictionary and the list are rebuilt on every read.
 */
using System.Collections.Generic;
using System.Linq;
using CategoryChangeTypeResource = Comet.Common.Resources.Constants.Constants;

namespace Comet.Common.Constants;

public static class CategoryChangeTypeConstant
{
    /// <summary>
    /// The value is "Environment" and matches the resource name used below. Code that refers to
    /// this constant must use the field name as written.
    /// </summary>
    public const string Enviroment = "Environment";
    public const string Equipment = "Equipment";
    public const string Management = "Management";
    public const string People = "People";
    public const string Regime = "Regime";
    public const string Time = "Time";

    public static string? GetDescription(string? value)
    {
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value))
        {
            return null;
        }
        return ValuesAndDescriptions[value];
    }

    /// <summary>
    /// Returns null when no label matches. The match is case-sensitive and depends on the current
    /// resource culture.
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
        { Enviroment, CategoryChangeTypeResource.Environment },
        { Equipment,  CategoryChangeTypeResource.Equipment },
        { Management,  CategoryChangeTypeResource.Management },
        { People, CategoryChangeTypeResource.People },
        { Regime, CategoryChangeTypeResource.Regime },
        { Time, CategoryChangeTypeResource.Time},
    };
    
    public static IEnumerable<CategoryChangeType> GetValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x => new CategoryChangeType { Key = x.Key, Value = x.Value }).ToList();

    public class CategoryChangeType
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
