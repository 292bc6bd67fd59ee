/*
 * Bit-flag permissions for the Assured module that combine per user with bitwise OR. Each member
 * is a distinct power of two from bit 0 to bit 17, so the full set is 262143. Changing a shift
 * changes the meaning of any combined value produced earlier.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Comet.Common.Permissions;

[Flags]
public enum AssuredPermissions
{
    [Display(Name = "None")]
    None = 0,

    /// <summary>
    /// Audit is 1 and Inspection 2, so a user holding both has 3.
    /// </summary>
    [Display(Name = "Audit",
    Description = "Allows the user the ability to create and undertake Audit activity within the Assured module.")]
    Audit = 1 << 0,

    [Display(Name = "Inspection",
    Description = "Allows the user the ability to create and undertake Inspection activity within the Assured module.")]
    Inspection = 1 << 1,

    /// <summary>
    /// Review is 4 and Approval 8; each is a separate bit, so holding one says nothing about the
    /// other.
    /// </summary>
    [Display(Name = "Review",
    Description = "Allows the user to be selected as a reviewer for Audit and Inspection activity.")]
    Review = 1 << 2,

    [Display(Name = "Approval",
    Description = "Allows the user to be selected as an approver for Audit and Inspection activity.")]
    Approval = 1 << 3,

    /// <summary>
    /// Override and TeamControl have a Display name but no Description, so anything that shows
    /// descriptions gets none for these two.
    /// </summary>
    [Display(Name = "Override")]
    Override = 1 << 4,

    [Display(Name = "Team Control")]
    TeamControl = 1 << 5,

    /// <summary>
    /// UserAdmin is 64, Reporting 128 and Admin 256; Admin does not include UserAdmin, which is its
    /// own bit.
    /// </summary>
    [Display(Name = "User Admin",
    Description = "Allows the user access to the ‘User’ administration page for adding, removing and editing the list of users within the Assured module.")]
    UserAdmin = 1 << 6,

    [Display(Name = "Reporting",
    Description = "Allows the user access to Assured reporting data in relation to Audits & Inspections within their permitted location restrictions.")]
    Reporting = 1 << 7,

    [Display(Name = "Admin",
    Description = "Allows the user access to the administration menu for the COMET Assured module.")]
    Admin = 1 << 8,

    /// <summary>
    /// LegallyPrivileged is bit 9, value 512.
    /// </summary>
    [Display(Name = "Legally Privileged",
    Description = "Allows the user access to view Investigations that have been marked as legally privileged. Note, the user still requires to be added to the Investigation team in order to have full editorial access.")]
    LegallyPrivileged = 1 << 9,

    /// <summary>
    /// Write is bit 10, value 1024. The need for Write alongside the audit-type flags below exists
    /// only in their description text; the enum itself does not tie them together.
    /// </summary>
    [Display(Name = "Write",
    Description = "Allows the user the ability to have editorial access to the Assured module, based on their location permitted access. For example, when added to an Audit, the user will have editorial rights. Without this permission, they will have Read Only access, only.")]
    Write = 1 << 10,

    /// <summary>
    /// Bits 11 to 17 are one flag per audit type; for example, Safety with Quality gives 2048 +
    /// 32768 = 34816 in these bits.
    /// </summary>
    [Display(Name = "Safety",
    Description = "Allows the user access to Safety Audits within their permitted location access. Note, to create and edit Audits, they will also require the 'Write' permission selected.")]
    Safety = 1 << 11,

    [Display(Name = "Environment",
    Description = "Allows the user access to Environment Audits within their permitted location access. Note, to create and edit Audits, they will also require the 'Write' permission selected.")]
    Environment = 1 << 12,

    [Display(Name = "Business",
    Description = "Allows the user access to Business Audits within their permitted location access.Note, to create and edit Audits, they will also require the 'Write' permission selected."
    )]
    Business = 1 << 13,

    [Display(Name = "Equipment",
    Description = "Allows the user access to Equipment Audits within their permitted location access. Note, to create and edit Audits, they will also require the 'Write' permission selected.")]
    Equipment = 1 << 14,

    [Display(Name = "Quality",
    Description = "Allows the user  access to Quality Audits within their permitted location access. Note, to create and edit Audits, they will also require the 'Write' permission selected.")]
    Quality = 1 << 15,

    [Display(Name = "Security",
    Description = "Allows the user access to Security Audits within their permitted location access. Note, to create and edit Audits, they will also require the 'Write' permission selected.")]
    Security = 1 << 16,

    /// <summary>
    /// OccupationalHealth is the highest bit, 17, value 131072.
    /// </summary>
    [Display(Name = "Occupational Health",
    Description = "Allows the user access to Occupational Health Audits within their permitted location access. Note, to create and edit Audits, they will also require the 'Write' permission selected.")]
    OccupationalHealth = 1 << 17
}
