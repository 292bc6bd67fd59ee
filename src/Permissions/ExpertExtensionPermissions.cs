/*
 * Three bit flags for Expert Extensions with values 1, 2 and 4, plus None as 0, so holding all
 * three gives 7.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Comet.Common.Permissions;

[Flags]
public enum ExpertExtensionPermissions
{
    [Display(Name = "None")]
    None = 0,

    [Display(Name = "Access",
    Description = "Allows the user read only access to Expert Extensions pages.")]
    Access = 1 << 0,

    [Display(Name = "Write",
    Description = "Allows the user access to Expert Extensions. For example, creating new EE cases.")]
    Write = 1 << 1,

    [Display(Name = "Admin",
    Description = "Allows the user full editorial access to Expert Extensions. For example, creating new Extension templates.")]
    Admin = 1 << 2
}
