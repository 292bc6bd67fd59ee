/*
 * Holds the case statuses and their display colours in read-only dictionaries keyed by status.
 * GetColor and GetTextColor return null when a status has no entry.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Comet.Common.Enums;

public class CaseStatusEnum
{
    /// <summary>
    /// Values are implicit, from Draft = 0 to Investigated = 7, so adding members anywhere but the
    /// end changes the stored numbers.
    /// </summary>
    public enum Status
    {
        [Description("Draft")]
        Draft,
        [Description("Ready for Upload")]
        ReadyForUpload,
        [Description("Unclassified")]
        Unclassified,
        [Description("Classified")]
        Classified,
        [Description("Pending Approval")]
        PendingApproval,
        [Description("Investigation")]
        Investigation,
        [Description("Closed")]
        Closed,
        [Description("Investigated")]
        Investigated
    }

    private const string White = "rgba(255,255,255,0.8)";
    private const string Black = "rgba(0,0,0,0.8)";

    /// <summary>
    /// Built once when the type is initialized. The ReadOnlyDictionary wrapper stops callers from
    /// changing the shared map.
    /// </summary>
    public static IReadOnlyDictionary<Status, string> Colors { get; } =
        new ReadOnlyDictionary<Status, string>(new Dictionary<Status, string>
        {
            { Status.Draft, "#6ccadf" },
            { Status.ReadyForUpload, "#97CFED" },
            { Status.Unclassified, "#4dae80" },
            { Status.Classified, "#eca720" },
            { Status.PendingApproval, "#0077c6" },
            { Status.Investigation, "#6c90df" },
            { Status.Closed, "#4dae80" },
            { Status.Investigated, "#F04E37" },
        });

    public static IReadOnlyDictionary<Status, string> TextColors { get; } =
        new ReadOnlyDictionary<Status, string>(new Dictionary<Status, string>
        {
            { Status.Draft, White },
            { Status.ReadyForUpload, White },
            { Status.Unclassified, White },
            { Status.Classified, Black },
            { Status.PendingApproval, White },
            { Status.Investigation, White },
            { Status.Closed, Black },
            { Status.Investigated, White },
        });

    public static string GetColor(Status value)
    {
        return Colors.GetValueOrDefault(value);
    }

    public static string GetTextColor(Status value)
    {
        return TextColors.GetValueOrDefault(value);
    }

    /// <summary>
    /// Delegates to a GetDescription extension method on the enum value.
    /// </summary>
    public static string? GetDescription(Status value)
    {
        return value.GetDescription();
    }
}
