/*
 * Bit-flag permissions for the Action Tracker, one bit per member, so a user's grants combine with
 * | and are tested with & or HasFlag. Display attributes hold each flag's name and description.
 * The bits run from 0 to 6, so holding every flag gives 127.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Comet.Common.Permissions;

[Flags]
public enum ActionTrackerPermissions
{
    [Display(Name = "None")]
    None = 0,

    /// <summary>
    /// Bits 0 to 5 pair an access flag and an approver flag for each of three modules in turn.
    /// </summary>
    [Display(Name = "Investigation Action Access",
    Description = "Allows the user the ability to access the Action Tracker within the Investigate module, to create and modify actions.")]
    InvestigationActionAccess = 1 << 0,

    [Display(Name = "Investigation Action Approver",
    Description = "Allows the user the ability to be selected as an approver of actions being created within the Investigate module.")]
    InvestigationActionApprover = 1 << 1,

    [Display(Name = "Assured Action Access",
    Description = "Allows the user the ability to access the Action Tracker within the Assured module, to create and modify actions.")]
    AssuredActionAccess = 1 << 2,

    [Display(Name = "Assured Action Approver",
    Description = "Allows the user the ability to be selected as an approver of actions being created within the Assured module.")]
    AssuredActionApprover = 1 << 3,

    [Display(Name = "Incident Management Action Access",
    Description = "Allows the user the ability to access the Action Tracker within the IM module, to create and modify actions.")]
    IncidentManagementActionAccess = 1 << 4,

    [Display(Name = "Incident Management Approver",
    Description = "Allows the user the ability to be selected as an approver of actions being created within the IM module.")]
    IncidentManagementApprover = 1 << 5,

    /// <summary>
    /// Write is bit 6, value 64, and is independent of the access bits; setting one does not set
    /// the other.
    /// </summary>
    [Display(Name = "Write",
    Description = "Allow users to edit and save content in the Action Tracker module. Without this, users will be Read-Only.")]
    Write = 1 << 6
}
