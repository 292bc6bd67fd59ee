/*
 * Holds the claim type names for a user's full name and for five module permission claims.
 */
namespace Comet.Common.Constants;

public class ApplicationClaimConstants
{
    public const string FullName = "fullname";
    public const string InvestigatePermission = "InvestigatePermission";
    public const string AssuredPermission = "AssuredPermission";
    public const string ActionTrackerPermission = "ActionTrackerPermission";
    public const string IncidentManagementPermission = "IncidentManagementPermission";
    public const string ExpertExtensionPermission = "ExpertExtensionPermission";
}
