/*
 * Defines the permissions a user can hold in the Investigate module as a bit-flag enum, so any mix
 * of them is stored as one integer. Each member other than None owns a distinct single bit, from
 * bit 0 for Safety up to bit 15 for OccupationalHealth. The Display attributes supply the label
 * and help text for each permission. Investigation-kind bits, role bits such as Review or
 * Approval, and the Write bit are combined with bitwise OR and tested with bitwise AND.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Comet.Common.Permissions
{
    /// <summary>
    /// Flags makes a combined value format as a comma-separated list of names. For example, Safety
    /// | Write is 0b_0100_0000_0000_0001, which is 16385 and prints as "Safety, Write".
    /// </summary>
    [Flags]
    public enum InvestigatePermissions
    {
        /// <summary>
        /// Zero means no permission. Because None has no bits set, HasFlag(None) is true for every
        /// value, so test for it with equality instead.
        /// </summary>
        [Display(Name = "None")]
        None = 0b_0000_0000_0000_0000,
        /// <summary>
        /// Bit 0. Safety through Security on bits 0 to 5, plus OccupationalHealth on bit 15, each
        /// grant access to one kind of investigation.
        /// </summary>
        [Display(Name = "Safety", 
            Description = "Allows the user access to Safety Investigations within their permitted " +
                          "location access. Note, to create and edit Investigations, they will also " +
                          "required the 'Write' permission selected.")]
        Safety = 0b_0000_0000_0000_0001,
        /// <summary>
        /// Bit 1. Checking it alone, as (p &amp; Environmental) != 0, ignores every other bit the
        /// user holds.
        /// </summary>
        [Display(Name = "Environmental",
            Description = "Allows the user access to Environmental Investigations within their " +
                          "permitted location access. Note, to create and edit Investigations, they will " +
                          "also required the 'Write' permission selected.")]
        Environmental = 0b_0000_0000_0000_0010,
        [Display(Name = "Equipment", 
            Description = "Allows the user access to Equipment Investigations within their " +
                          "permitted location access. Note, to create and edit Investigations, they will " +
                          "also required the 'Write' permission selected.")]
        Equipment = 0b_0000_0000_0000_0100,
        [Display(Name = "Quality",
            Description = "Allows the user  access to Quality Investigations within their permitted " +
                          "location access. Note, to create and edit Investigations, they will also required " +
                          "the 'Write' permission selected.")]
        Quality = 0b_0000_0000_0000_1000,
        /// <summary>
        /// Bit 4, value 16.
        /// </summary>
        [Display(Name = "Business",
            Description = "Allows the user access to Business Investigations within their permitted " +
                          "location access.Note, to create and edit Investigations, they will also required " +
                          "the 'Write' permission selected.")]
        Business = 0b_0000_0000_0001_0000,
        [Display(Name = "Security",
            Description = "Allows the user access to Security Investigations within their permitted " +
                          "location access. Note, to create and edit Investigations, they will also required " +
                          "the 'Write' permission selected.")]
        Security = 0b_0000_0000_0010_0000,
        /// <summary>
        /// Bits 6 to 8 (Review, Approval, Override) form the review-and-approval group. Their
        /// values are 64, 128 and 256.
        /// </summary>
        [Display(Name = "Review",
            Description = "Allows the user to be selected as a reviewer of an Investigation, from within " +
                          "their location and incident type permitted access, if the organisation utilises the in-built " +
                          "‘review and approval’ functionality.")]
        Review = 0b_0000_0000_0100_0000,
        [Display(Name = "Approval",
            Description = "Allows the user to be selected as an approver of an Investigation, from within " +
                          "their location and incident type permitted access, if the organisation utilises the in-built " +
                          "‘review and approval’ functionality.")]
        Approval = 0b_0000_0000_1000_0000,
        [Display(Name = "Override",
            Description = "Allows the user to override a review and approval of an Investigation, from within " +
                          "their location and incident type permitted access, if the organisation utilises the in-built " +
                          "‘review and approval’ functionality.")]
        Override = 0b_0000_0001_0000_0000,
        /// <summary>
        /// Bit 9, value 512. Unlike its neighbours, this member sets only a Name, so
        /// DisplayAttribute.Description is null for it.
        /// </summary>
        [Display(Name="Team Control")]
        TeamControl = 0b_0000_0010_0000_0000,
        /// <summary>
        /// Bits 10 to 12 (UserAdmin, Reporting, Admin) are independent. Holding Admin does not set
        /// UserAdmin or Reporting, so each must be granted on its own.
        /// </summary>
        [Display(Name = "User Admin",
            Description = "Allows the user access to the ‘User’ administration page for adding, removing and editing the list of users within the COMET Investigate module.")]
        UserAdmin = 0b_0000_0100_0000_0000,
        [Display(Name = "Reporting",
            Description = "Allows the user access to Investigation reporting data in relation to " +
                          "Investigations within their permitted location and incident type restrictions.")]
        Reporting = 0b_0000_1000_0000_0000,
        [Display(Name = "Admin",
            Description = "Allows the user access to the administration menu for COMET Investigate.")]
        Admin = 0b_0001_0000_0000_0000,
        /// <summary>
        /// Bit 13, value 8192.
        /// </summary>
        [Display(Name = "Legally Privileged",
            Description = "Allows the user access to view Investigations that have been marked as legally " +
                          "privileged. Note, the user still requires to be added to the Investigation " +
                          "team in order to have full editorial access.")]
        LegallyPrivileged = 0b_0010_0000_0000_0000,
        /// <summary>
        /// Bit 14, value 16384. Editing needs this bit together with a kind bit, so an edit check
        /// must test both at once. For example, (p &amp; (Safety | Write)) == (Safety | Write) is
        /// true for 16385 and false for 1.
        /// </summary>
        [Display(Name = "Write",
            Description = "Allows the user the ability to have editorial access to the Investigate module, " +
                          "based on their location and incident type permitted access. For example, " +
                          "when added to an Investigation, the user will have editorial rights. Without " +
                          "this permission, they will have Read Only access, only.")]
        Write = 0b_0100_0000_0000_0000,
        /// <summary>
        /// Bit 15, value 32768, the last of the sixteen low bits. A new member would take
        /// 0b_1_0000_0000_0000_0000 (65536), which still fits the enum's default int type.
        /// </summary>
        [Display(Name = "Occupational Health",
            Description = "Allows the user access to Occupational Health Investigations within their permitted " +
                          "location access. Note, to create and edit Investigations, they will also required " +
                          "the 'Write' permission selected.")]
        OccupationalHealth = 0b_1000_0000_0000_0000,
    }
}
