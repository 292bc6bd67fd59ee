/*
 * Maps three category codes to labels from the resource class, with null-returning lookups in both
 * directions.
 */
using System.Collections.Generic;
using System.Linq;

namespace Comet.Common.Constants;
using Comet.Common.Resources.Constants;

public static class PifCategoryConstant
{
    public const string Job = "JOB";
    public const string Individual = "IND";
    public const string Organisation = "ORG";

    public static string GetDescription(string value)
    {
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value)) return null;
        return ValuesAndDescriptions[value];
    }

    public static string GetValue(string description)
    {
        return ValuesAndDescriptions
            .Where(v => v.Value == description)
            .Select(v => v.Key)
            .FirstOrDefault();
    }

    /// <summary>
    /// Constants here resolves to the resource class through the using that follows the file-scoped
    /// namespace. The dictionary is rebuilt on every read, so GetDescription builds it twice per
    /// call.
    /// </summary>
    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { Job, Constants.Job },
        { Individual, Constants.Individual },
        { Organisation, Constants.Organisation }
    };
}
