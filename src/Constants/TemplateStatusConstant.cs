/*
 * Two template status codes and their descriptions. GetDescription switches on the code directly
 * rather than reading the dictionary, so a new code has to be added in both places. Unknown codes,
 * null included, are returned unchanged rather than as null.
 */
using System.Collections.Generic;

namespace Comet.Common.Constants;
using Comet.Common.Resources.Constants;

/// <summary>
/// These must be kept in alignment with the database.
/// </summary>
public static class TemplateStatusConstant
{
    public const string Published = "PUB";
    public const string Draft = "DRA";

    public static Dictionary<string, string> ValuesAndDescriptions => new()
        {
            { Published, Constants.Published },
            { Draft, Constants.Draft }
        };

    public static string GetDescription(string value)
    {
        return value switch
        {
            Published => Constants.Published,
            Draft => Constants.Draft,
            _ => value,
        };
    }
}
