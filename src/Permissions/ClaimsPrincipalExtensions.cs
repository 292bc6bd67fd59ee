/*
 * Turns a principal's claims into a PermissionSet: for each of five permission areas, the integer
 * values of all claims of that area's type are OR-ed into that area's enum value.
 */
namespace Comet.Common.Permissions;
using System;
using System.Linq;
using System.Security.Claims;
using Comet.Common.Constants;

public static class ClaimsPrincipalExtensions
{
    // Extension method converts Claims in to PermissionSet-object
    public static PermissionSet ToPermissionSet(this ClaimsPrincipal principal)
    {
        var at = GetFromClaims<ActionTrackerPermissions>(principal, ApplicationClaimConstants.ActionTrackerPermission);
        var assured = GetFromClaims<AssuredPermissions>(principal, ApplicationClaimConstants.AssuredPermission);
        var ee = GetFromClaims<ExpertExtensionPermissions>(principal, ApplicationClaimConstants.ExpertExtensionPermission);
        var im = GetFromClaims<IncidentManagementPermissions>(principal, ApplicationClaimConstants.IncidentManagementPermission);
        var i = GetFromClaims<InvestigatePermissions>(principal, ApplicationClaimConstants.InvestigatePermission);

        return new PermissionSet
        {
            ActionTracker = at,
            Assured = assured,
            ExpertExtensions = ee,
            IncidentManagement = im,
            Investigate = i
        };
    }
    
    private static T GetFromClaims<T>(ClaimsPrincipal principal, string claimName) where T : Enum
    {
        // Claims "1" and "4" give 0|1|4 = 5, no matching claim gives 0, and repeats change
        // nothing. int.Parse throws on a non-numeric value, and the unboxing cast needs T to have
        // int as its underlying type.
        return (T)(object)principal.Claims.Where(s => s.Type.Equals(claimName)).Aggregate(0, (int acc, Claim value) => acc | int.Parse(value.Value));
    }
}
