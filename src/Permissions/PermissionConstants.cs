/*
 * Defines the fixed permission bundles the product grants: one constant per module that ORs
 * together every flag it names, and three preset PermissionSet roles built from those flags. The
 * per-module values are compile-time constants, so they can be used wherever a constant enum value
 * is required. The roles are static readonly structs, created once when the class is first used.
 * SystemAdminPermissions is built from the per-module constants, so any flag left out of those
 * lists is also left out of the system admin role.
 */
using System;

namespace Comet.Common.Permissions;

public static class PermissionConstants
{
    /// <summary>
    /// Holds only the Investigate flags listed here. PermissionSet.All instead sets every bit up to
    /// int.MaxValue, so the two differ for any bit not named in this list.
    /// </summary>
    public const InvestigatePermissions AllInvestigationPermissions = InvestigatePermissions.Safety | InvestigatePermissions.Environmental |
                                                                      InvestigatePermissions.Equipment | InvestigatePermissions.Quality |
                                                                      InvestigatePermissions.Business | InvestigatePermissions.Security |
                                                                      InvestigatePermissions.Review | InvestigatePermissions.Approval | InvestigatePermissions.Override |
                                                                      InvestigatePermissions.TeamControl | InvestigatePermissions.UserAdmin |
                                                                      InvestigatePermissions.Reporting | InvestigatePermissions.Admin |
                                                                      InvestigatePermissions.LegallyPrivileged | InvestigatePermissions.Write |
                                                                      InvestigatePermissions.OccupationalHealth;

    public const AssuredPermissions AllAssuredPermissions = AssuredPermissions.Audit | AssuredPermissions.Inspection |
                                                            AssuredPermissions.Review | AssuredPermissions.Approval |
                                                            AssuredPermissions.Override | AssuredPermissions.TeamControl |
                                                            AssuredPermissions.UserAdmin | AssuredPermissions.Reporting |
                                                            AssuredPermissions.Admin | AssuredPermissions.LegallyPrivileged | AssuredPermissions.Write |
                                                            AssuredPermissions.Safety | AssuredPermissions.Environment | AssuredPermissions.Business |
                                                            AssuredPermissions.Equipment | AssuredPermissions.Quality | AssuredPermissions.Security |
                                                            AssuredPermissions.OccupationalHealth;

    /// <summary>
    /// Covers action access and approval for each module, plus Write. No preset role other than
    /// SystemAdminPermissions includes any ActionTracker flag.
    /// </summary>
    public const ActionTrackerPermissions AllActionTrackerPermissions = ActionTrackerPermissions.InvestigationActionAccess |
        ActionTrackerPermissions.InvestigationActionApprover | ActionTrackerPermissions.AssuredActionAccess |
        ActionTrackerPermissions.AssuredActionApprover | ActionTrackerPermissions.IncidentManagementActionAccess |
        ActionTrackerPermissions.IncidentManagementApprover | ActionTrackerPermissions.Write;

    public const IncidentManagementPermissions AllIncidentManagementPermissions = IncidentManagementPermissions.Access |
        IncidentManagementPermissions.Write | IncidentManagementPermissions.Approval | IncidentManagementPermissions.Admin |
        IncidentManagementPermissions.UserAdmin | IncidentManagementPermissions.LegallyPrivileged | IncidentManagementPermissions.Safety |
        IncidentManagementPermissions.Environment | IncidentManagementPermissions.Business | IncidentManagementPermissions.Equipment |
        IncidentManagementPermissions.Quality | IncidentManagementPermissions.Security | IncidentManagementPermissions.OccupationalHealth |
        IncidentManagementPermissions.Reporting;

    public const ExpertExtensionPermissions AllExpertExtensionPermissions = ExpertExtensionPermissions.Access |
        ExpertExtensionPermissions.Write | ExpertExtensionPermissions.Admin;

    /// <summary>
    /// Properties left out of the initializer keep the enum's zero value. This role therefore
    /// carries user-admin rights in Investigate, Assured and IncidentManagement only, with nothing
    /// for ExpertExtensions or ActionTracker.
    /// </summary>
    public static readonly PermissionSet UserAdminPermissions = new()
    {
        Investigate = InvestigatePermissions.UserAdmin,
        Assured = AssuredPermissions.UserAdmin,
        IncidentManagement = IncidentManagementPermissions.UserAdmin
    };

    /// <summary>
    /// Sets only the Admin flag in four modules and leaves ActionTracker at zero.
    /// </summary>
    public static readonly PermissionSet AdminPermissions = new()
    {
        Investigate = InvestigatePermissions.Admin,
        Assured = AssuredPermissions.Admin,
        IncidentManagement = IncidentManagementPermissions.Admin,
        ExpertExtensions = ExpertExtensionPermissions.Admin
    };

    /// <summary>
    /// Combines all five per-module constants, so SystemAdminPermissions.HasAll(AdminPermissions)
    /// and HasAll(UserAdminPermissions) both succeed, because every Admin and UserAdmin flag
    /// appears in those constants.
    /// </summary>
    public static readonly PermissionSet SystemAdminPermissions = new()
    {
        Investigate = AllInvestigationPermissions,
        Assured = AllAssuredPermissions,
        ExpertExtensions = AllExpertExtensionPermissions,
        ActionTracker = AllActionTrackerPermissions,
        IncidentManagement = AllIncidentManagementPermissions
    };
}
