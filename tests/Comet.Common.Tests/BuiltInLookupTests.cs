/*
 * Checks lookups whose texts are written in code: constant classes that map codes to descriptions,
 * colours and ordered lists, and enum helpers that give descriptions, colours, image paths, CSS
 * classes and report template names. Each group is checked twice, first with known codes and then
 * with codes or values outside its set. The second pass pins the fallback each lookup uses: some
 * hand the code back, some give null, and the toast helper gives a default class.
 */
using Comet.Common.Constants;
using Comet.Common.Enums;
using Xunit;

namespace Comet.Common.Tests;

public class BuiltInLookupTests
{
    [Fact]
    public void LookupsWithBuiltInText_GiveTheirTexts()
    {
        Assert.Equal("Near Miss", CaseTypeConstants.GetDescription(CaseTypeConstants.NearMiss));
        // Order is part of the contract: the items must come back in exactly this order, not
        // sorted.
        Assert.Equal(new[] { "INC", "MIS", "OBS" }, CaseTypeConstants.GetItems().Select(i => i.Value));
        Assert.Equal("#EAD35A", CaseTypeConstants.GetColour(CaseTypeConstants.NearMiss));
        Assert.Equal("white", CaseTypeConstants.GetTextColour(CaseTypeConstants.Observation));
        Assert.Equal(new[] { "en-GB", "ru-RU", "ko-KR" }, CultureInfoConstant.GetCultureValues());
        Assert.Equal("Russian", CultureInfoConstant.GetDescription(CultureInfoConstant.Russian));
        // Index 4 ties this check to the list order, so a category inserted earlier would shift
        // it.
        Assert.Equal("Occupational Health", DataSetCategoryConstant.GetDataSetCategories()[4].Text);
        Assert.StartsWith("This role holds the highest level", DefaultRoleNameConstants.GetDescription(DefaultRoleNameConstants.SystemAdmin));
        Assert.True(DefaultRoleNameConstants.HasDescription(DefaultRoleNameConstants.Analyst));
        // GetValue is the reverse lookup, from display text back to the code constant.
        Assert.Equal(EEStageConstant.PersonnelProfiles, EEStageConstant.GetValue("Personnel"));
        Assert.Equal("Yes/No", IncidentFieldTypeConstant.GetDescription(IncidentFieldTypeConstant.Boolean));
        Assert.Equal(IncidentStateConstant.Archived, IncidentStateConstant.GetValue("Archived"));
        Assert.Equal("Successful", IntegrationConstants.Status.GetDescription(IntegrationConstants.Status.Success));
        Assert.Equal("#dc3545", IntegrationConstants.Status.GetColor(IntegrationConstants.Status.Failed));
        Assert.Equal("Login", LogConstant.GetDescription(LogConstant.Login));
        Assert.Equal(new[] { "TOG", "TXT", "DAT", "DRO", "NUM" }, QuestionTypeConstant.GetQuestionTypes().Select(t => t.Value));
        Assert.Contains(".jpeg", ImageConstant.ImageTypes);
    }

    [Fact]
    public void LookupsWithBuiltInText_UnknownCodes()
    {
        // The switch and dictionary lookups hand an unknown code back; the checked ones give null.
        Assert.Equal("XXX", CaseTypeConstants.GetDescription("XXX"));
        Assert.Equal("fr-FR", CultureInfoConstant.GetDescription("fr-FR"));
        Assert.Equal("XXX", DataSetCategoryConstant.GetDescription("XXX"));
        Assert.Equal("XXX", QuestionTypeConstant.GetDescription("XXX"));
        Assert.Equal("XXX", IntegrationConstants.Status.GetDescription("XXX"));
        // Queued is a known status, so this checks the colour of a real code placed among the
        // unknown-code cases.
        Assert.Equal("#17a2b8", IntegrationConstants.Status.GetColor(IntegrationConstants.Status.Queued));
        // Null is accepted as input and gives null rather than throwing.
        Assert.Null(CaseTypeConstants.GetColour(null));
        Assert.Null(DefaultRoleNameConstants.GetDescription("Nobody"));
        Assert.Null(EEStageConstant.GetDescription(""));
        Assert.Null(IncidentFieldTypeConstant.GetDescription("XXX"));
        Assert.Null(IncidentStateConstant.GetDescription(null));
        Assert.Null(LogConstant.GetDescription("XXX"));
    }

    [Fact]
    public void EnumDisplay_GivesDescriptionsColoursPathsAndTemplates()
    {
        // Here GetDescription is an extension called on the enum value; on the next line
        // CaseStatusEnum offers a static form that takes the value.
        Assert.Equal("Does not repeat", RecurrenceEnum.Recurrence.None.GetDescription());
        Assert.Equal("Ready for Upload", CaseStatusEnum.GetDescription(CaseStatusEnum.Status.ReadyForUpload));
        Assert.Equal("#eca720", CaseStatusEnum.GetColor(CaseStatusEnum.Status.Classified));
        Assert.Equal("rgba(0,0,0,0.8)", CaseStatusEnum.GetTextColor(CaseStatusEnum.Status.Closed));
        // The _content/ prefix is the path under which ASP.NET Core serves the static files of a
        // referenced Razor class library.
        Assert.Equal("_content/Comet.Application/images/logomark.png", CometModuleEnum.GetModuleImageFilePath(CometModuleEnum.Module.Signals));
        Assert.Equal("e-toast-danger", ToastEnum.GetCssClass(ToastEnum.ToastStyle.Error));
        // DefaultTemplates is indexed directly, so a report type with no entry would throw
        // KeyNotFoundException rather than give null.
        Assert.Equal("COMET Lite Report", ReportTypeEnum.DefaultTemplates[ReportTypeEnum.ReportType.CometLite]);
    }

    [Fact]
    public void EnumDisplay_ValuesWithoutADescription()
    {
        // An undescribed member gives its name; a value that names no member gives an empty text.
        Assert.Equal("Negative", InfluenceEnum.Influence.Negative.GetDescription());
        Assert.Equal("", ((CaseStatusEnum.Status)42).GetDescription());
        Assert.Null(CaseStatusEnum.GetColor((CaseStatusEnum.Status)42));
        Assert.Null(CometModuleEnum.GetModuleImageFilePath((CometModuleEnum.Module)42));
        // Unlike the colour and image-path helpers, which give null for the undefined value 42,
        // the toast helper has a default and gives the info class.
        Assert.Equal("e-toast-info", ToastEnum.GetCssClass((ToastEnum.ToastStyle)42));
    }
}
