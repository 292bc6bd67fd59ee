/*
 * Defines six review status codes, colours for five of them, and a label lookup whose wording
 * depends on whether the review is an approval.
 */
using System.Collections.Generic;

namespace Comet.Common.Constants;

public static class ReviewStatusConstant 
{
    public const string Pending = "PEN";
    public const string Approved = "APP";
    public const string RequestedChanges = "REJ";
    public const string Cancelled = "CAN";
    public const string Overdue= "DUE";
    public const string Closed = "CLO";
    
    public const string PendingColor = "#0077c6";
    public const string ApprovedColor = "#4cad4f";
    public const string ClosedColor = "#4cad4f";
    public const string RequestedChangesColor = "#df5d5d";
    public const string OverdueColor = "#dddd5d";

    /// <summary>
    /// Cancelled has no colour entry, so looking it up finds nothing. Approved and Closed share the
    /// same green. A new dictionary is built on every read.
    /// </summary>
    public static IReadOnlyDictionary<string, string> Colors => new Dictionary<string, string>
    {
        { Pending, PendingColor },
        { Approved, ApprovedColor },
        { RequestedChanges, RequestedChangesColor },
        { Overdue, OverdueColor },
        { Closed, ClosedColor }
    };

    /// <summary>
    /// isApproval only changes the wording for Pending and Approved. For example, Approved with
    /// isApproval false gives ReviewedDescription. Any other code, including null, falls through to
    /// UnknownStatus.
    /// </summary>
    public static string GetDescription(string status, bool isApproval) =>
        status switch
        {
            Pending => isApproval
                ? Resources.Constants.Constants.PendingApprovalDescription
                : Resources.Constants.Constants.PendingReviewDescription,
            Approved => isApproval
                ? Resources.Constants.Constants.ApprovedDescription
                : Resources.Constants.Constants.ReviewedDescription,
            RequestedChanges => Resources.Constants.Constants.RequestedChangesDescription,
            Overdue => Resources.Constants.Constants.OverdueDescription,
            Cancelled => Resources.Constants.Constants.CancelledDescription,
            Closed => Resources.Constants.Constants.ClosedDescription,
            _ => Resources.Constants.Constants.UnknownStatus,
        };
}
