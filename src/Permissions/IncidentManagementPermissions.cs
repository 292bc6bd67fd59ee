/*
 * Bit-flag permissions for Incident Management that combine per user with bitwise OR. Each member
 * is a distinct power of two from bit 0 to bit 13, so every combination fits within 16383.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Comet.Common.Permissions;

[Flags]
public enum IncidentManagementPermissions
{
    [Display(Name = "None")]
    None = 0,

    /// <summary>
    /// Access (1) and Write (2) are separate bits, so a user given Write alone has value 2 with
    /// Access unset.
    /// </summary>
    [Display(Name = "Access",
    Description = "Allows the user read only access to the Incident Management module.")]
    Access = 1 << 0,

    [Display(Name = "Write",
    Description = "Allows the user full editorial access to the Incident Management module. For example, creating new case records.")]
    Write = 1 << 1,

    [Display(Name = "Approval",
    Description = "Allows the user to be selected as an approver of a Case, from within their location permitted access, if the organisation utilises the in-built ‘review and approval’ functionality.")]
    Approval = 1 << 2,

    /// <summary>
    /// Admin is 8 and UserAdmin 16; holding Admin does not set UserAdmin.
    /// </summary>
    [Display(Name = "Admin",
    Description = "Allows the user access to the administration menu for COMET Incident Management.")]
    Admin = 1 << 3,

    [Display(Name = "User Admin",
    Description = "Allows the user access to the ‘User’ administration page for adding, removing and editing the list of users within the COMET Incident Management module.")]
    UserAdmin = 1 << 4,

    /// <summary>
    /// LegallyPrivileged is bit 5, value 32.
    /// </summary>
    [Display(Name = "Legally Privileged",
    Description = "Allows the user access to view Cases that have been marked as legally privileged.")]
    LegallyPrivileged = 1 << 5,

    /// <summary>
    /// Bits 6 to 12 give one flag per case type, in the same order as the Assured audit types but
    /// five bits lower. The same type therefore has a different value in each enum: Safety is 64
    /// here and 2048 there, so values cannot be cast between the two.
    /// </summary>
    [Display(Name = "Safety",
    Description = "Allows the user access to Safety Cases within their permitted location access. Note, to create and edit Cases, they will also require the 'Write' permission selected.")]
    Safety = 1 << 6,

    [Display(Name = "Environment",
    Description = "Allows the user access to Environment Cases within their permitted location access. Note, to create and edit Cases, they will also require the 'Write' permission selected.")]
    Environment = 1 << 7,

    [Display(Name = "Business",
    Description = "Allows the user access to Business Cases within their permitted location access.Note, to create and edit Cases, they will also require the 'Write' permission selected.")]
    Business = 1 << 8,

    [Display(Name = "Equipment",
    Description = "Allows the user access to Equipment Cases within their permitted location access. Note, to create and edit Cases, they will also require the 'Write' permission selected.")]
    Equipment = 1 << 9,

    [Display(Name = "Quality",
    Description = "Allows the user  access to Quality Cases within their permitted location access. Note, to create and edit Cases, they will also require the 'Write' permission selected.")]
    Quality = 1 << 10,

    [Display(Name = "Security",
    Description = "Allows the user access to Security Cases within their permitted location access. Note, to create and edit Cases, they will also require the 'Write' permission selected.")]
    Security = 1 << 11,

    [Display(Name = "Occupational Health",
    Description = "Allows the user access to Occupational Health Cases within their permitted location access. Note, to create and edit Cases, they will also require the 'Write' permission selected.")]
    OccupationalHealth = 1 << 12,

    /// <summary>
    /// Reporting is the last bit, 13, value 8192, unlike Assured, where Reporting is bit 7.
    /// </summary>
    [Display(Name = "Reporting",
    Description = "Allows the user access to Incident Management reporting data in relation to Incidents within their permitted location and incident type restrictions.")]
    Reporting = 1 << 13
}
