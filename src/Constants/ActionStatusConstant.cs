/*
 * Maps five three-letter action status codes to localized labels, badge HTML, background colours
 * and text colours. The four Get methods first check for null or empty input and then for the key,
 * so an unknown code gives null instead of an exception. Each dictionary is rebuilt on every read.
 * GetBadge therefore builds Badges twice, once for the key check and once for the index, and each
 * build reads Colors five times. GetValue reverses the mapping, from a label back to its code.
 */
using System.Collections.Generic;
using System.Linq;
using ActionStatusResource = Comet.Common.Resources.Constants.Constants;

namespace Comet.Common.Constants;

public static class ActionStatusConstant
{
    public const string Open = "OPE";
    public const string Complete = "CMP";
    public const string Overdue = "OVD";
    public const string Pending = "PND";
    public const string Unassigned = "UNS";

    /// <summary>
    /// Text colours used by TextColors. Pending sits on a light grey background, so it uses black.
    /// The other statuses use white.
    /// </summary>
    private const string white = "rgba(255,255,255,0.8)";
    private const string black = "rgba(0,0,0,0.8)";

    public static string? GetDescription(string? value)
    {
        // ContainsKey throws on a null key, so the IsNullOrEmpty check has to come before it.
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value))
        {
            return null;
        }
        return ValuesAndDescriptions[value];
    }

    public static string? GetBadge(string? value)
    {
        if (string.IsNullOrEmpty(value) || !Badges.ContainsKey(value))
        {
            return null;
        }
        return Badges[value];
    }

    /// <summary>
    /// A reverse lookup by exact, case-sensitive match on the localized label, so the result
    /// depends on the current resource culture. For example, passing the text of
    /// ActionStatusResource.Complete gives "CMP". When no label matches, FirstOrDefault returns
    /// null.
    /// </summary>
    public static string? GetValue(string description)
    {
        return ValuesAndDescriptions
            .Where(v => v.Value == description)
            .Select(v => v.Key)
            .FirstOrDefault();
    }

    public static string? GetColor(string? value)
    {
        if (string.IsNullOrEmpty(value) || !Colors.ContainsKey(value))
        {
            return null;
        }
        return Colors[value];
    }

    public static string? GetTextColor(string? value)
    {
        if (string.IsNullOrEmpty(value) || !TextColors.ContainsKey(value))
        {
            return null;
        }
        return TextColors[value];
    }

    public static IEnumerable<ActionStatus> GetValuesAndDescriptionsToList => ValuesAndDescriptions.Select(x => new ActionStatus { Key = x.Key, Value = x.Value }).ToList();

    public static Dictionary<string, string> ValuesAndDescriptions => new()
    {
        { Open, ActionStatusResource.Open },
        { Complete, ActionStatusResource.Complete },
        { Overdue, ActionStatusResource.Overdue },
        { Pending, ActionStatusResource.Pending },
        { Unassigned, ActionStatusResource.Unassigned }
    };

    /// <summary>
    /// Each badge puts in the matching Colors entry as its background. Unlike the priority badges,
    /// these set no text colour.
    /// </summary>
    public static Dictionary<string, string> Badges => new()
    {
        { Open, $"<span class='badge badge-primary' style='background-color:{Colors[Open]}'>{ActionStatusResource.Open}</span>" },
        { Complete, $"<span class='badge badge-primary' style='background-color:{Colors[Complete]}'>{ActionStatusResource.Complete}</span>" },
        { Overdue, $"<span class='badge badge-primary' style='background-color:{Colors[Overdue]} '>{ActionStatusResource.Overdue}</span>" },
        { Pending, $"<span class='badge badge-primary' style='background-color:{Colors[Pending]} '>{ActionStatusResource.Pending}</span>" },
        { Unassigned, $"<span class='badge badge-primary' style='background-color:{Colors[Unassigned]} '>{ActionStatusResource.Unassigned}</span>" },
    };

    public static Dictionary<string, string> Colors => new()
    {
        { Open, "#00AEC3" },
        { Complete, "#6B9949" },
        { Overdue, "#CF0A2C" },
        { Pending, "#C4C4C4" },
        { Unassigned, "#6AC5D5" }
    };

    /// <summary>
    /// Keep these keys the same as the keys in Colors so that every status has both a background
    /// colour and a text colour.
    /// </summary>
    public static Dictionary<string, string> TextColors => new()
    {
        { Open, white },
        { Complete, white },
        { Overdue, white },
        { Pending, black },
        { Unassigned, white }
    };

    public class ActionStatus
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

}
