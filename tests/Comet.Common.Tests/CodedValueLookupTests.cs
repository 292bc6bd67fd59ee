/*
 * Checks the coded-value lookups for actions, investigation and review statuses, incident types,
 * root causes, audits and inspections and other resources, plus the date and time format strings.
 * The tests come in pairs. One pins the texts, colours, badges and lists for known codes. The next
 * pins what unknown, empty or null codes give, which varies by class between null, the code
 * itself, the text Unknown and a NotSupportedException. The permission mapping tests check that
 * type constants and module permission flags convert both ways.
 */
using Comet.Common.Constants;
using Comet.Common.Enums;
using Comet.Common.Permissions;
using Xunit;

namespace Comet.Common.Tests;

public class CodedValueLookupTests
{
    [Fact]
    public void ActionCodes_GiveDescriptionsValuesBadgesColoursAndLists()
    {
        Assert.Equal("High", ActionPriorityConstant.GetDescription(ActionPriorityConstant.High));
        // Badges holds ready-made HTML that is compared character for character, so any change to
        // its spacing or quotes fails this check.
        Assert.Equal("<span class='badge badge-primary' style='background-color: #F19E22; color: white'>Medium</span>", ActionPriorityConstant.Badges[ActionPriorityConstant.Medium]);
        // The list runs from highest to lowest priority, and each Value is the display text.
        Assert.Equal(new[] { "High", "Medium", "Low" }, ActionPriorityConstant.ValuesAndDescriptionsToList.Select(p => p.Value));

        Assert.Equal(ActionStatusConstant.Overdue, ActionStatusConstant.GetValue("Overdue"));
        Assert.Equal("Unassigned", ActionStatusConstant.GetDescription(ActionStatusConstant.Unassigned));
        // This badge has no space after the colon and sets no text colour, unlike the priority
        // badge above; both are pinned as exact strings.
        Assert.Equal("<span class='badge badge-primary' style='background-color:#6B9949'>Complete</span>", ActionStatusConstant.GetBadge(ActionStatusConstant.Complete));
        Assert.Equal("#C4C4C4", ActionStatusConstant.GetColor(ActionStatusConstant.Pending));
        Assert.Equal("rgba(0,0,0,0.8)", ActionStatusConstant.GetTextColor(ActionStatusConstant.Pending));
        // Five action statuses in all, so adding a status means updating this number.
        Assert.Equal(5, ActionStatusConstant.GetValuesAndDescriptionsToList.Count());

        Assert.Equal("Corrections", ActionTypeConstant.GetDescription(ActionTypeConstant.Correction));
        // The keys are the three-letter type codes, checked in order.
        Assert.Equal(new[] { "PRE", "CRV", "CRN" }, ActionTypeConstant.ValuesAndDescriptionsToList.Select(t => t.Key));
    }

    [Fact]
    public void ActionCodes_UnknownCodes()
    {
        // For the status lookups, null, empty and unknown codes and unknown display text all give
        // null.
        Assert.Null(ActionStatusConstant.GetDescription(null));
        Assert.Null(ActionStatusConstant.GetBadge(""));
        Assert.Null(ActionStatusConstant.GetColor("XXX"));
        Assert.Null(ActionStatusConstant.GetValue("No such status"));
        // Priority and type descriptions hand an unknown code back unchanged.
        Assert.Equal("X", ActionPriorityConstant.GetDescription("X"));
        Assert.Equal("X", ActionTypeConstant.GetDescription("X"));
    }

    [Fact]
    public void InvestigationAndReviewStatuses_GiveTextsAndColours()
    {
        // Only fragments of the badge are checked, so its markup can change as long as it keeps
        // the text and the colour.
        var badge = StatusConstant.GetBadge(StatusConstant.Opened);
        Assert.Contains("Opened", badge);
        Assert.Contains("#6b9949", badge);
        Assert.Equal("Causal Factors", StatusConstant.GetDescription(StatusConstant.RootCauses));
        // The reverse lookup takes the spaced text "Sid Grid" and returns the SidGrid code.
        Assert.Equal(StatusConstant.SidGrid, StatusConstant.GetValue("Sid Grid"));
        Assert.Equal("rgba(0,0,0,0.8)", StatusConstant.GetTextColor(StatusConstant.CometFactors));
        Assert.Equal("Published", TemplateStatusConstant.GetDescription(TemplateStatusConstant.Published));

        // The same code reads differently by context: isApproval picks the approval wording and
        // otherwise the QA review wording. In the same way, Approved becomes Reviewed when the
        // flag is false.
        Assert.Equal("Pending Approval", ReviewStatusConstant.GetDescription(ReviewStatusConstant.Pending, isApproval: true));
        Assert.Equal("Pending QA Review", ReviewStatusConstant.GetDescription(ReviewStatusConstant.Pending, isApproval: false));
        Assert.Equal("Approved", ReviewStatusConstant.GetDescription(ReviewStatusConstant.Approved, isApproval: true));
        Assert.Equal("Reviewed", ReviewStatusConstant.GetDescription(ReviewStatusConstant.Approved, isApproval: false));
        Assert.Equal("Requested Changes", ReviewStatusConstant.GetDescription(ReviewStatusConstant.RequestedChanges, true));
        // Colors is a dictionary keyed by the review code, so a code without an entry would throw
        // rather than give null.
        Assert.Equal("#df5d5d", ReviewStatusConstant.Colors[ReviewStatusConstant.RequestedChanges]);
    }

    [Fact]
    public void InvestigationAndReviewStatuses_UnknownAndUnbadgedCodes()
    {
        // Draft has a description but no badge, so a code can be known to one lookup of a class
        // and unknown to another.
        Assert.Equal("Draft", StatusConstant.GetDescription(StatusConstant.Draft));
        Assert.Null(StatusConstant.GetBadge(StatusConstant.Draft));
        Assert.Null(StatusConstant.GetColor(""));
        Assert.Null(StatusConstant.GetDescription("XXX"));
        Assert.Equal("XXX", TemplateStatusConstant.GetDescription("XXX"));
        // The review lookup has its own fallback text, Unknown, where the other classes give null
        // or the code.
        Assert.Equal("Unknown", ReviewStatusConstant.GetDescription("XXX", false));
    }

    [Fact]
    public void IncidentTypes_GiveDescriptionsColoursHazardsAndPermissions()
    {
        Assert.Equal("Occupational Health", IncidentTypeConstant.GetDescription(IncidentTypeConstant.OccupationalHealth));
        Assert.Equal(IncidentTypeConstant.Quality, IncidentTypeConstant.GetValue("Quality"));
        Assert.Equal("#F04E37", IncidentTypeConstant.GetColour(IncidentTypeConstant.Safety));
        Assert.Equal("white", IncidentTypeConstant.GetTextColor(IncidentTypeConstant.Safety));
        // Seven types in all; GetItemsAndAll further down adds one All entry, making eight.
        Assert.Equal(7, IncidentTypeConstant.GetItems().Count);

        var hazards = IncidentTypeConstant.Hazards(IncidentTypeConstant.Safety);
        // Safety has ten hazards, and the first pair shows that a hazard's key and value are the
        // same text.
        Assert.Equal(10, hazards.Count);
        Assert.Equal(new KeyValuePair<string, string>("Height Safety", "Height Safety"), hazards[0]);
        Assert.Contains(hazards, h => h.Value == "Muscular & Skeletal");
        Assert.Equal("People", IncidentTypeConstant.Targets(IncidentTypeConstant.Safety)[0].Value);

        // The Im-prefixed mappers work with IncidentManagementPermissions and the unprefixed ones
        // with InvestigatePermissions, which is why the loops below use ImTypePermissions and
        // TypePermissions respectively.
        Assert.Equal(IncidentTypeConstant.Environmental, IncidentTypeConstant.ImMapPermissionToType(IncidentManagementPermissions.Environment));

        // Every type permission maps to its type and back, in both modules.
        foreach (var permission in IncidentTypeConstant.TypePermissions)
        {
            // Round trip: a permission goes to its type constant and back to the same permission.
            // The two mappings must therefore stay inverse for every permission in the list.
            Assert.Equal(permission, IncidentTypeConstant.MapConstantToPermission(IncidentTypeConstant.MapPermissionToType(permission)));
        }

        foreach (var permission in IncidentTypeConstant.ImTypePermissions)
        {
            Assert.Equal(permission, IncidentTypeConstant.ImMapConstantToPermission(IncidentTypeConstant.ImMapPermissionToType(permission)));
        }
    }

    [Fact]
    public void IncidentTypes_HazardAndTargetGroups()
    {
        // Safety and Environmental share the same hazard list, which is compared element by
        // element.
        Assert.Equal(IncidentTypeConstant.Hazards(IncidentTypeConstant.Safety), IncidentTypeConstant.Hazards(IncidentTypeConstant.Environmental));
        Assert.Equal(9, IncidentTypeConstant.Hazards(IncidentTypeConstant.Equipment).Count);
        // The first Equipment hazard is pinned, so the order of that list matters.
        Assert.Equal("Pump / Valve Seizure / Pass", IncidentTypeConstant.Hazards(IncidentTypeConstant.Equipment)[0].Key);
        Assert.Equal(6, IncidentTypeConstant.Hazards(IncidentTypeConstant.Business).Count);
        Assert.Equal("Failure To Complete Projects", IncidentTypeConstant.Hazards(IncidentTypeConstant.Quality)[0].Key);

        Assert.Equal(4, IncidentTypeConstant.Targets(IncidentTypeConstant.Environmental).Count);
        Assert.Equal(9, IncidentTypeConstant.Targets(IncidentTypeConstant.Equipment).Count);
        // The first Security target differs from the first Safety target, People, so each type
        // keeps its own target list.
        Assert.Equal("Lost Production", IncidentTypeConstant.Targets(IncidentTypeConstant.Security)[0].Key);
    }

    [Fact]
    public void IncidentTypes_AllEntriesAndUnknownCodes()
    {
        // GetItemsAndAll puts an ALL/All pair in front of the seven type items.
        var items = IncidentTypeConstant.GetItemsAndAll();
        Assert.Equal(8, items.Count);
        Assert.Equal(new("ALL", "All"), items[0]);
        // The OrAll variants resolve the All entry, and for other input they give the same results
        // as the plain lookups, as the Business and Security lines show.
        Assert.Equal("ALL", IncidentTypeConstant.GetValueOrAll("All"));
        Assert.Equal(IncidentTypeConstant.Business, IncidentTypeConstant.GetValueOrAll("Business"));
        Assert.Equal("All", IncidentTypeConstant.GetDescriptionOrAll("ALL"));
        Assert.Equal("Security", IncidentTypeConstant.GetDescriptionOrAll(IncidentTypeConstant.Security));
        Assert.Null(IncidentTypeConstant.GetDescription(""));
        Assert.Null(IncidentTypeConstant.GetColour("XXX"));
    }

    [Fact]
    public void IncidentTypes_UnknownPermissionOrTypeIsNotSupported()
    {
        // Review is a real Investigate flag but not a type permission, so it is rejected, and the
        // message names the flag.
        var fromPermission = Assert.Throws<NotSupportedException>(() => IncidentTypeConstant.MapPermissionToType(InvestigatePermissions.Review));
        Assert.Equal("Permission required 'Review' Not Supported", fromPermission.Message);
        Assert.Throws<NotSupportedException>(() => IncidentTypeConstant.ImMapPermissionToType(IncidentManagementPermissions.Access));

        var fromType = Assert.Throws<NotSupportedException>(() => IncidentTypeConstant.MapConstantToPermission("XXX"));
        // This message is shaped differently from the permission-to-type one, with doubled spaces
        // and spaces inside the quotes, and the check pins that exact text.
        Assert.Equal("Permission required  ' XXX '  Not Supported", fromType.Message);
        Assert.Throws<NotSupportedException>(() => IncidentTypeConstant.ImMapConstantToPermission("XXX"));
    }

    [Fact]
    public void RootCauses_GiveCategoriesSubCategoriesAndQuestions()
    {
        Assert.Equal("Communication", RootCauseConstant.GetDescription(RootCauseConstant.Commmunication));
        // The Get form gives the category's display text, while the Set form on the next line
        // gives the category constant.
        Assert.Equal("Operating Environment", RootCauseConstant.GetCategoryFromRootCauseCode("OE3"));
        Assert.Equal(RootCauseConstant.Equipment, RootCauseConstant.SetCategoryFromRootCauseCode("E12"));
        // Sub-categories come from two code sets: GetSubCategoryFromRootCauseCode reads root-cause
        // codes such as M5, and SetSubCategoryFromNotepadCode reads notepad codes such as E2.
        Assert.Equal(RootCauseConstant.Man_PreTaskPlanning, RootCauseConstant.GetSubCategoryFromRootCauseCode("M5"));
        Assert.Equal("Management - Pre Task Planning", RootCauseConstant.GetDescription(RootCauseConstant.Man_PreTaskPlanning));
        Assert.Equal(RootCauseConstant.Equ_Operation, RootCauseConstant.SetSubCategoryFromNotepadCode("E2"));
        Assert.Equal("Question: Assurance & Learning", RootCauseConstant.GetGatewayQuestion(RootCauseConstant.Man_AssuranceAndLearning));
        // There are 62 root-cause codes in all, and the next test walks every one of them.
        Assert.Equal(62, RootCauseConstant.GetRootCauseList.Length);
        Assert.Equal(RootCauseConstant.Tra_Quality, RootCauseConstant.GetValue("Training - Quality"));
    }

    [Fact]
    public void RootCauses_EveryCodeFallsInASubCategoryOfItsCategory()
    {
        // For every code, the sub-category constant must begin with its category constant and an
        // underscore, which keeps the two lookups consistent, and each sub-category must have a
        // gateway question.
        foreach (var code in RootCauseConstant.GetRootCauseList)
        {
            var category = RootCauseConstant.SetCategoryFromRootCauseCode(code);
            var subCategory = RootCauseConstant.GetSubCategoryFromRootCauseCode(code);
            Assert.StartsWith(category + "_", subCategory);
            Assert.NotNull(RootCauseConstant.GetGatewayQuestion(subCategory));
        }

        // Neighbouring codes can fall in different sub-categories: C6 gives the written
        // sub-category and C7 the verbal one.
        Assert.Equal(RootCauseConstant.Com_Written, RootCauseConstant.GetSubCategoryFromRootCauseCode("C6"));
        Assert.Equal(RootCauseConstant.Com_Verbal, RootCauseConstant.GetSubCategoryFromRootCauseCode("C7"));
    }

    [Fact]
    public void RootCauses_UnknownCodes()
    {
        Assert.Null(RootCauseConstant.GetCategoryFromRootCauseCode("X1"));
        Assert.Null(RootCauseConstant.SetCategoryFromRootCauseCode("X1"));
        // C11 gives null even though C6 and C7 are known, so not every number after a known prefix
        // is a code.
        Assert.Null(RootCauseConstant.GetSubCategoryFromRootCauseCode("C11"));
        // C3 is not accepted as a notepad code, although it has the same letter-and-number form as
        // E2.
        Assert.Null(RootCauseConstant.SetSubCategoryFromNotepadCode("C3"));
        Assert.Null(RootCauseConstant.GetGatewayQuestion(RootCauseConstant.Commmunication));
        Assert.Null(RootCauseConstant.GetDescription(""));
    }

    [Fact]
    public void AuditsAndInspections_GiveTypesChartsLinesOfDefenceAndColours()
    {
        Assert.Equal("Inspection", InspectionTypeConstant.GetDescription(InspectionTypeConstant.Inspection));
        Assert.Equal(InspectionTypeConstant.Audit, InspectionTypeConstant.GetValue("Audit"));
        // Inspection mapping works with AssuredPermissions: Inspection and Audit map in both
        // directions, while Review throws in the next test.
        Assert.Equal(InspectionTypeConstant.Inspection, InspectionTypeConstant.MapPermissionToType(AssuredPermissions.Inspection));
        Assert.Equal(AssuredPermissions.Audit, InspectionTypeConstant.MapConstantToPermission(InspectionTypeConstant.Audit));

        Assert.Equal("#F4D155", AuditInspectionChartConstant.GetColor(AuditInspectionChartConstant.Inspection));
        Assert.Equal(AuditInspectionChartConstant.Audit, AuditInspectionChartConstant.GetValue("Audit"));

        Assert.Equal(
            new[] { "Operational Management", "Risk Management & Compliance", "Internal Audit", "External Audit" },
            LinesOfDefenceConstant.GetItems().Select(i => i.Text));

        // The AuditStatusEnum helpers take the status as an int, so the enum is cast; the int 99
        // in the unknown-codes test gives null.
        Assert.Equal("#97CFED", AuditStatusEnum.GetColor((int)AuditStatusEnum.Status.Open));
        Assert.Equal("rgba(0,0,0,0.8)", AuditStatusEnum.GetTextColor((int)AuditStatusEnum.Status.Planned));
    }

    [Fact]
    public void AuditsAndInspections_UnknownCodes()
    {
        var fromPermission = Assert.Throws<NotSupportedException>(() => InspectionTypeConstant.MapPermissionToType(AssuredPermissions.Review));
        Assert.Equal("Permission required 'Review' Not Supported", fromPermission.Message);
        var fromType = Assert.Throws<NotSupportedException>(() => InspectionTypeConstant.MapConstantToPermission("XXX"));
        // This message begins "Type of Inspection", whereas the incident-type message begins
        // "Permission required".
        Assert.Equal("Type of Inspection  ' XXX '  Not Supported", fromType.Message);

        Assert.Null(InspectionTypeConstant.GetDescription(null));
        Assert.Null(AuditInspectionChartConstant.GetColor("XXX"));
        Assert.Null(AuditStatusEnum.GetColor(99));
    }

    [Fact]
    public void OtherResourceLookups_GiveTheirTexts()
    {
        Assert.Equal("Update", AuditChangeTypeConstant.GetDescription(AuditChangeTypeConstant.Edit));
        Assert.Equal("Control Measures", BarrierNameConstant.GetDescription(BarrierNameConstant.ControlMeasures));
        Assert.Equal(BarrierStatusConstant.Failed, BarrierStatusConstant.GetValue("Failed"));
        Assert.Equal("Regime", CategoryChangeTypeConstant.GetDescription(CategoryChangeTypeConstant.Regime));
        Assert.Equal("Failure of Decision", FailureStageConstant.GetDescription(FailureStageConstant.Decision));
        Assert.Equal("Let's understand each other", FailureSubStageConstant.GetDescription(FailureSubStageConstant.Understand));
        Assert.Equal("Potential", InvestigationFormatConstant.GetDescription(InvestigationFormatConstant.Comet60));
        Assert.Equal("#97CFED", InvestigationFormatConstant.GetColor(InvestigationFormatConstant.Comet60));
        Assert.Equal(new[] { "Incident", "Audit" }, InvestigationSourceConstant.GetValuesAndDescriptionsToList.Select(s => s.Value));
        Assert.Equal("Create Simple Investigation", MinimumRequiredActionConstant.GetDescription(MinimumRequiredActionConstant.CreateCometLite));
        Assert.Equal("Job Hazard", PifCategoryConstant.GetDescription(PifCategoryConstant.Job));
        Assert.Equal(SIDTypeConstant.CHART, SIDTypeConstant.GetValue("Chart"));
        Assert.Equal(UserRoleConstant.SystemAdministrator, UserRoleConstant.GetValue("System Administrator"));
        Assert.Equal("Read Only", UserRoleConstant.GetDescription(UserRoleConstant.ReadOnly));
    }

    [Fact]
    public void OtherResourceLookups_UnknownCodes()
    {
        // "Update" is the description of Edit, not a code, so looking it up as a code gives null.
        Assert.Null(AuditChangeTypeConstant.GetDescription("Update"));
        Assert.Null(BarrierStatusConstant.GetDescription(""));
        Assert.Null(FailureSubStageConstant.GetDescription(null));
        Assert.Null(InvestigationFormatConstant.GetTextColor("XXX"));
        Assert.Null(SIDTypeConstant.GetColor(null));
        Assert.Null(UserRoleConstant.GetValue("Nobody"));
    }

    [Fact]
    public void Formats_GiveDateAndTimePatterns()
    {
        Assert.Equal("yyyyMMdd_HHmmss", FormatConstants.FileDateFormat);
        Assert.Equal("yyyy-MM-dd", FormatConstants.DateFormat);
        Assert.Equal("HH:mm:ss", FormatConstants.TimeFormat);
        Assert.Equal("yyyy-MM-dd HH:mm:ss", FormatConstants.DateTimeFormat);
        // Only the shared prefix is checked: ExactDateTimeFormat begins with the plain date-time
        // pattern.
        Assert.StartsWith(FormatConstants.DateTimeFormat, FormatConstants.ExactDateTimeFormat);
        // HH is the 24-hour hour and MM the month, and every part is zero-padded, so single-digit
        // months, days and seconds gain a leading zero.
        Assert.Equal("2024-03-05 14:07:09", new DateTime(2024, 3, 5, 14, 7, 9).ToString(FormatConstants.DateTimeFormat));
    }
}
