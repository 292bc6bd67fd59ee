/*
 * Maps investigation status codes to description strings from Constants, to HTML badges, and to
 * background and text colours. Each dictionary property builds a fresh Dictionary on every read.
 * Callers can therefore change what they receive without affecting anyone else, but each lookup
 * pays for a new build. The getters return null for null, empty or unknown codes instead of
 * throwing.
 */
using System.Collections.Generic;
using System.Linq;

namespace Comet.Common.Constants;
using Comet.Common.Resources.Constants;

/// <summary>
/// These must be kept in alignment with the database.
/// </summary>
public static class StatusConstant
{
    /// <summary>
    /// Draft is a key in ValuesAndDescriptions only; it has no Badges, Colors or TextColors entry,
    /// so GetBadge, GetColor and GetTextColor return null for it.
    /// </summary>
    public const string Draft = "DRA";
    public const string Opened = "OPE";
    public const string SidGrid = "SIG";
    public const string Evaluation = "EVA";
    public const string CometFactors = "COF";
    public const string RootCauses = "ROC";
    public const string Actions = "ACT";
    public const string AwaitingReview = "AWR";
    public const string Reviewed = "REV";
    public const string AwaitingApproval = "AWA";
    public const string Closed = "CLS";

    /// <summary>
    /// Both text colours are semi-transparent, with alpha 0.8.
    /// </summary>
    private const string white = "rgba(255,255,255,0.8)";
    private const string black = "rgba(0,0,0,0.8)";

    public static string GetDescription(string value)
    {
        // ContainsKey and the indexer each read the property, so a successful call builds two
        // dictionaries.
        if (string.IsNullOrEmpty(value) || !ValuesAndDescriptions.ContainsKey(value))
        {
            return null;
        }

        return ValuesAndDescriptions[value];
    }

    public static string GetBadge(string value)
    {
        if (string.IsNullOrEmpty(value) || !Badges.ContainsKey(value))
        {
            return null;
        }

        return Badges[value];
    }

    public static string GetColor(string value)
    {
        if (string.IsNullOrEmpty(value) || !Colors.ContainsKey(value))
        {
            return null;
        }

        return Colors[value];
    }

    public static string GetTextColor(string value)
    {
        if (string.IsNullOrEmpty(value) || !TextColors.ContainsKey(value))
        {
            return null;
        }

        return TextColors[value];
    }

    /// <summary>
    /// Reverse lookup by exact description text; when nothing matches, null included,
    /// FirstOrDefault yields null.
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
            { Draft, Constants.Draft },
            { Opened, Constants.Opened },
            { SidGrid, Constants.SidGrid },
            { Evaluation, Constants.Evaluation },
            { CometFactors, Constants.CometFactors },
            { RootCauses, Constants.RootCauses },
            { Actions, Constants.Actions },
            { AwaitingReview, Constants.AwaitingReview },
            { Reviewed, Constants.Reviewed },
            { AwaitingApproval, Constants.AwaitingApproval },
            { Closed, Constants.Closed }
        };

    /// <summary>
    /// Each badge reads Colors for its background. A code added here needs a Colors entry too, or
    /// building this dictionary throws KeyNotFoundException on every read.
    /// </summary>
    public static Dictionary<string, string> Badges => new()
        {
            { Opened, $"<span class='badge badge-primary' style='background-color:{Colors[Opened]}'>{Constants.Opened}</span>" },
            { SidGrid, $"<span class='badge badge-primary' style='background-color:{Colors[SidGrid]}'>{ Constants.SidGrid}</span>" },
            { Evaluation, $"<span class='badge badge-primary' style='background-color:{Colors[Evaluation]}'>{ Constants.Evaluation}</span>" },
            { CometFactors, $"<span class='badge badge-primary' style='background-color:{Colors[CometFactors]}'>{ Constants.CometFactors}</span>" },
            { RootCauses, $"<span class='badge badge-primary' style='background-color:{Colors[RootCauses]}'>{ Constants.RootCauses}</span>" },
            { Actions, $"<span class='badge badge-primary' style='background-color:{Colors[Actions]}'>{ Constants.Actions}</span>" },
            { AwaitingReview, $"<span class='badge badge-primary' style='background-color:{Colors[AwaitingReview]}'>{ Constants.AwaitingReview}</span>" },
            { Reviewed, $"<span class='badge badge-primary' style='background-color:{Colors[Reviewed]}'>{ Constants.Reviewed}</span>" },
            { AwaitingApproval, $"<span class='badge badge-primary' style='background-color:{Colors[AwaitingApproval]}'>{ Constants.AwaitingApproval}</span>" },
            { Closed, $"<span class='badge badge-primary' style='background-color:{Colors[Closed]} '>{ Constants.Closed}</span>" }
        };

    /// <summary>
    /// AwaitingReview and AwaitingApproval share one colour, so badges for these two look alike
    /// apart from their text.
    /// </summary>
    public static Dictionary<string, string> Colors => new()
        {
            { Opened, "#6b9949" },
            { SidGrid, "#00aec3" },
            { Evaluation, "#7C5775" },
            { CometFactors, "#FBB600" },
            { RootCauses, "#CF0A2C" },
            { Actions, "#790000" },
            { AwaitingReview, "#EEAA00" },
            { Reviewed, "#FF0000" },
            { AwaitingApproval, "#EEAA00" },
            { Closed, "#000000" }
        };

    /// <summary>
    /// CometFactors is the only code given the dark text colour; every other coloured code gets the
    /// light one.
    /// </summary>
    public static Dictionary<string, string> TextColors => new()
        {
            { Opened, white },
            { SidGrid, white },
            { Evaluation, white },
            { CometFactors, black },
            { RootCauses, white },
            { Actions, white },
            { AwaitingReview, white },
            { Reviewed, white },
            { AwaitingApproval, white },
            { Closed, white }
        };

}
