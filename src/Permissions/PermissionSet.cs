/*
 * Bundles one flags enum per module into a single immutable value that can be combined, masked and
 * compared as a whole. Every operator works field by field across all five modules. The implicit
 * conversions let a bare module enum stand wherever a set is expected, as in
 * HasAll(AssuredPermissions.Audit). HasAny and HasAll rely on record struct equality, which
 * compares all five fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text.Json.Serialization;

namespace Comet.Common.Permissions;

public readonly record struct PermissionSet : IBitwiseOperators<PermissionSet, PermissionSet, PermissionSet>
{
    public static readonly PermissionSet None = new();

    /// <summary>
    /// Casting int.MaxValue sets every bit except the top one of a 32-bit value in each module, so
    /// All covers unnamed bits too.
    /// </summary>
    public static readonly PermissionSet All = new()
    {
        ActionTracker = (ActionTrackerPermissions)int.MaxValue,
        Assured = (AssuredPermissions)int.MaxValue,
        ExpertExtensions = (ExpertExtensionPermissions)int.MaxValue,
        IncidentManagement = (IncidentManagementPermissions)int.MaxValue,
        Investigate = (InvestigatePermissions)int.MaxValue
    };

    public ActionTrackerPermissions ActionTracker { get; init; }
    public AssuredPermissions Assured { get; init; }
    public ExpertExtensionPermissions ExpertExtensions { get; init; }
    public IncidentManagementPermissions IncidentManagement { get; init; }
    public InvestigatePermissions Investigate { get; init; }

    public static PermissionSet operator &(PermissionSet left, PermissionSet right) => new()
    {
        ActionTracker = left.ActionTracker & right.ActionTracker,
        Assured = left.Assured & right.Assured,
        ExpertExtensions = left.ExpertExtensions & right.ExpertExtensions,
        IncidentManagement = left.IncidentManagement & right.IncidentManagement,
        Investigate = left.Investigate & right.Investigate
    };

    public static PermissionSet operator |(PermissionSet left, PermissionSet right) => new()
    {
        ActionTracker = left.ActionTracker | right.ActionTracker, Assured = left.Assured | right.Assured,
        ExpertExtensions = left.ExpertExtensions | right.ExpertExtensions,
        IncidentManagement = left.IncidentManagement | right.IncidentManagement,
        Investigate = left.Investigate | right.Investigate
    };

    public static PermissionSet operator ^(PermissionSet left, PermissionSet right) => new()
    {
        ActionTracker = left.ActionTracker ^ right.ActionTracker, Assured = left.Assured ^ right.Assured,
        ExpertExtensions = left.ExpertExtensions ^ right.ExpertExtensions,

        IncidentManagement = left.IncidentManagement ^ right.IncidentManagement,
        Investigate = left.Investigate ^ right.Investigate
    };

    /// <summary>
    /// Flips every bit, including the top one that All leaves clear, so ~None does not equal All.
    /// </summary>
    public static PermissionSet operator ~(PermissionSet value) => new()
    {
        ActionTracker = ~value.ActionTracker, Assured = ~value.Assured, ExpertExtensions = ~value.ExpertExtensions,
        IncidentManagement = ~value.IncidentManagement, Investigate = ~value.Investigate
    };

    /// <summary>
    /// Each conversion fills in just that module. For example, AssuredPermissions.Audit becomes a
    /// set whose other four fields are zero.
    /// </summary>
    public static implicit operator PermissionSet(ActionTrackerPermissions value) => new(value);
    public static implicit operator PermissionSet(AssuredPermissions value) => new(value);
    public static implicit operator PermissionSet(ExpertExtensionPermissions value) => new(value);
    public static implicit operator PermissionSet(IncidentManagementPermissions value) => new(value);
    public static implicit operator PermissionSet(InvestigatePermissions value) => new(value);

    /// <summary>
    /// Folds with | starting from None, so an empty sequence yields None and any other sequence
    /// yields the union of every set's flags.
    /// </summary>
    public static PermissionSet Aggregate(IEnumerable<PermissionSet> permissionSets) =>
        permissionSets.Aggregate(None, static (acc, value) => acc | value);

    /// <summary>
    /// True when at least one required flag is present in any module, so HasAny(None) is always
    /// false.
    /// </summary>
    public bool HasAny(PermissionSet requiredPermissions) => (this & requiredPermissions) != None;
    /// <summary>
    /// A set holding Audit | Review passes HasAll(Audit) but fails HasAll(Audit | Approval).
    /// HasAll(None) is always true.
    /// </summary>
    public bool HasAll(PermissionSet requiredPermissions) => (this & requiredPermissions) == requiredPermissions;

    /// <summary>
    /// Chaining to this() zeroes the other four fields before this one module is set.
    /// </summary>
    private PermissionSet(ActionTrackerPermissions value) : this()
    {
        ActionTracker = value;
    }

    private PermissionSet(AssuredPermissions value) : this()
    {
        Assured = value;
    }

    private PermissionSet(ExpertExtensionPermissions value) : this()
    {
        ExpertExtensions = value;
    }

    private PermissionSet(IncidentManagementPermissions value) : this()
    {
        IncidentManagement = value;
    }

    private PermissionSet(InvestigatePermissions value) : this()
    {
        Investigate = value;
    }
}
