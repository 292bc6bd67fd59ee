#nullable enable
using System;
namespace Comet.Common.Settings;

public class CometSettings
{
    public bool ActionTracker { get; set; }

    public bool Hangfire { get; set; } = true;
    public bool DisablePureInvestigationActions { get; set; }
    public bool DisableLPActionsEmails { get; set; }

    public bool DisableLPInvestigationsEmails { get; set; }

    public bool Assured { get; set; }

    public bool DisableLocationTree { get; set; }

    public string Host { get; set; }

    // Enable or disable the Manual Action Notification
    public bool EnableManualActionNotification { get; set; }

    public bool ExpertExtensions => !string.IsNullOrEmpty(ExpertExtensionsUrl);

    public string ExpertExtensionsUrl { get; set; }

    public bool Investigate { get; set; }

    public bool GranularPermissions { get; set; }
    public bool HumanFactors { get; set; }

    public bool IncidentManagement => !string.IsNullOrEmpty(IncidentManagementUrl);

    public string IncidentManagementUrl { get; set; }

    public bool Integration { get; set; }
    // Enables or disables Arena Connector Import Job 
    public bool IntegrationImportJob { get; set; }
    public bool ExportPrivateInvestigation { get; set; }

    public bool InvestigationApproval { get; set; }

    public bool LoginEnabled { get; set; }

    public bool Reliability { get; set; }

    public bool ReportPdf { get; set; }

    /// <summary>
    /// Enables or disables Sandbox
    /// </summary>
    public bool Sandbox { get; set; }

    public bool SafetySignals => !string.IsNullOrEmpty(SafetySignalsUrl);

    public string SafetySignalsUrl { get; set; }

    public int ResetPasswordLinkExpirationInDays { get; set; }

    public bool SupplyChain => !string.IsNullOrEmpty(SupplyChainUrl);

    public string SupplyChainUrl { get; set; }

    //for debugging Proxy http access
    public string DebugDefaultUrl { get; set; }

    // Enables or disable the company logo displayed in the application's homepage.
    public bool CometCompanion { get; set; }

    // Enables or disables the language selector.
    public bool LanguageSelector { get; set; }

    public bool ReviewAndAction { get; set; }

    public bool NewTemplateBuilder { get; set; }
}
