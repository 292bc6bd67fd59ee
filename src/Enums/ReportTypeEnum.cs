/*
 * Lists the report types with their display names and maps some of them to a default template
 * name. The two private variants have no template entry, so indexing DefaultTemplates with them
 * throws KeyNotFoundException. Use TryGetValue for those types.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Comet.Common.Enums;

public class ReportTypeEnum
{
    public enum ReportType
    {
        [Description("Full Investigation")]
        FullInvestigation,
        [Description("Full Investigation (Private)")]
        FullInvestigationPrivate,
        [Description("Comet Lite")]  
        CometLite,
        [Description("Comet Lite (Private)")]
        CometLitePrivate,
        [Description("Summary Investigation")]
        SummaryInvestigation,
        [Description("Audit")]
        Audit,
        [Description("Terms of Reference")]
        TermsOfReference,
        [Description("Case")]
        Case
    }

    /// <summary>
    /// Rebuilt on every read. It holds six of the eight report types.
    /// </summary>
    public static Dictionary<ReportType, string> DefaultTemplates => new()
    {
        { ReportType.FullInvestigation, "COMET Report Template" },
        { ReportType.CometLite, "COMET Lite Report" },
        { ReportType.SummaryInvestigation, "COMET Summary Report" },
        { ReportType.Audit, "COMET Assured Template" },
        { ReportType.TermsOfReference, "COMET TOR Template" },
        { ReportType.Case, "COMET Case Template" }
    };
}
