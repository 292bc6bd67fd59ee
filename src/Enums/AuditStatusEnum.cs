/*
 * Holds the audit statuses and the colours used to display them. The dictionaries are keyed by
 * each status's integer value, and lookups return null for unknown values.
 */
using System.ComponentModel;

namespace Comet.Common.Enums;
public static class AuditStatusEnum
{
    /// <summary>
    /// Text colours are slightly transparent white or black, chosen to contrast with each
    /// background colour.
    /// </summary>
    private const string White = "rgba(255,255,255,0.8)";
    private const string Black = "rgba(0,0,0,0.8)";

    /// <summary>
    /// Expression-bodied, so a new dictionary is built on every access. GetColor builds it twice:
    /// once for ContainsKey and once for the indexer.
    /// </summary>
    public static Dictionary<int, string> Colors => new()
    {
        { (int)Status.Planned, "#F2C94C" },
        { (int)Status.Open, "#97CFED" },
        { (int)Status.Overdue, "#DF5D5D" },
        { (int)Status.Complete, "#68A849" },
        { (int)Status.PendingApproval, "#EEAA00" },
        { (int)Status.PendingReview, "#EEAA00" },
        { (int)Status.Delayed, "#FF8C69" },
        { (int)Status.Reviewed, "#FF0000" }
    };

    public static Dictionary<int, string> TextColors => new()
    {
        { (int)Status.Planned, Black },
        { (int)Status.Open, White },
        { (int)Status.Overdue, White },
        { (int)Status.Complete, White },
        { (int)Status.PendingApproval, White },
        { (int)Status.PendingReview, White },
        { (int)Status.Delayed, White },
        { (int)Status.Reviewed, White }
    };

    /// <summary>
    /// Takes the numeric value: Status.Open is 1, which gives "#97CFED".
    /// </summary>
    public static string GetColor(int value)
    {
        if (!Colors.ContainsKey(value))
        {
            return null;
        }

        return Colors[value];
    }

    public static string GetTextColor(int value)
    {
        if (!TextColors.ContainsKey(value))
        {
            return null;
        }

        return TextColors[value];
    }
    /// <summary>
    /// Values are implicit, from Planned = 0 to Reviewed = 7. Reordering the members changes every
    /// stored number and every colour key.
    /// </summary>
    public enum Status
    {
        [Description("Planned")]
        Planned,
        [Description("Open")]
        Open,
        [Description("Overdue")]
        Overdue,
        [Description("Complete")]
        Complete,
        [Description("Pending Approval")]
        PendingApproval,
        [Description("Pending Review")]
        PendingReview,
        [Description("Delayed")]
        Delayed,
        [Description("Reviewed")]
        Reviewed,
    }
}
