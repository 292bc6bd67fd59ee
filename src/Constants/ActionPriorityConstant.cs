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
        {"H", ActionPriorityResource.High},
        {"M", ActionPriorityResource.Medium},
        {"L", ActionPriorityResource.Low}
    };

    public static Dictionary<string, string> Badges => new()
    {
        {"H", $"<span class='badge badge-primary' style='background-color: {Colors["H"]}; color: white;'>{ActionPriorityResource.High}</span>"},
        {"M", $"<span class='badge badge-primary' style='background-color: {Colors["M"]}; color: white'>{ActionPriorityResource.Medium}</span>"},
        {"L", $"<span class='badge badge-primary' style='background-color: {Colors["L"]}; color: white'>{ActionPriorityResource.Low}</span>"}
    };

    public static Dictionary<string, string> Colors => new()
    {
        { "H", "#DF2E2E" },
        { "M", "#F19E22" },
        { "L", "#007FFF" }
    };
    
    public static string? GetDescription(string? value)
    {
        return value switch
        {
            "H" => ActionPriorityResource.High,
            "M" => ActionPriorityResource.Medium,
            "L" => ActionPriorityResource.Low,
            _ => value
        };
    }

    public static IEnumerable<ActionPriority> ValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x => new ActionPriority { Key = x.Key, Value = x.Value }).ToList();

    public class ActionPriority
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
