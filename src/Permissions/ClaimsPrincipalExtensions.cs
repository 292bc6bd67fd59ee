namespace Comet.Common.Permissions;
using System;
using System.Linq;
using System.Security.Claims;

public static class ClaimsPrincipalExtensions
{
    // Extension method converts Claims in to PermissionSet-object
    public static PermissionSet ToPermissionSet(this ClaimsPrincipal principal)
    {
        var at = GetFromClaims<ActionTrackerPermissions>(principal, "ActionTrackerPermission");
        var assured = GetFromClaims<AssuredPermissions>(principal, "AssuredPermission");
        var ee = GetFromClaims<ExpertExtensionPermissions>(principal, "ExpertExtensionPermission");
        var im = GetFromClaims<IncidentManagementPermissions>(principal, "IncidentManagementPermission");
        var i = GetFromClaims<InvestigatePermissions>(principal, "InvestigatePermission");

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
        return (T)(object)principal.Claims.Where(s => s.Type.Equals(claimName)).Aggregate(0, (int acc, Claim value) => acc | int.Parse(value.Value));
    }
}
