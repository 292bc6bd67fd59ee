/*
 * Walks through the library's main uses in turn: it binds a JSON string into settings, turns a
 * user's claims into a permission set and checks it, then looks up texts, badges, hazards and
 * root-cause categories for coded values. Each step prints its result to the console. Only the
 * root-cause lines feed one lookup into another: the sub-category found for a code is what the
 * description lookup receives.
 */
using System.Security.Claims;
using Comet.Common.Configuration;
using Comet.Common.Constants;
using Comet.Common.Permissions;
using Comet.Common.Settings;
using Microsoft.Extensions.Configuration;

// Settings from a JSON string, as an application would hold them.
var configuration = new ConfigurationBuilder()
    .Add(new JsonStringConfigurationSource
    {
        JsonString = """{ "Comet": { "Investigate": true, "IncidentManagementUrl": "http://localhost:5001" } }"""
    })
    .Build();
// The null-forgiving operator assumes the Comet section exists, because Get gives null for a
// missing section. The JSON sets only a URL for incident management, so the IncidentManagement
// flag printed next comes from CometSettings itself.
var settings = configuration.GetSection("Comet").Get<CometSettings>()!;
Console.WriteLine($"Investigate on: {settings.Investigate}; Incident Management on: {settings.IncidentManagement}");

// The permissions of a signed-in user, from the claims that carry them.
var user = new ClaimsPrincipal(new ClaimsIdentity(new[]
{
    new Claim(ApplicationClaimConstants.InvestigatePermission, ((int)InvestigatePermissions.Safety).ToString()),
    new Claim(ApplicationClaimConstants.InvestigatePermission, ((int)InvestigatePermissions.Write).ToString())
}));
// The two claims share one claim type and their values are combined, so the set holds both Safety
// and Write. The HasAll line therefore prints True, and the Approval line prints False because no
// claim grants Approval.
var permissions = user.ToPermissionSet();
Console.WriteLine($"Can edit Safety investigations: {permissions.HasAll(InvestigatePermissions.Safety | InvestigatePermissions.Write)}");
Console.WriteLine($"Can approve investigations: {permissions.HasAny(InvestigatePermissions.Approval)}");

// Lookups of coded values.
Console.WriteLine($"Status {StatusConstant.Opened}: {StatusConstant.GetDescription(StatusConstant.Opened)}");
Console.WriteLine($"Badge: {StatusConstant.GetBadge(StatusConstant.Opened)}");
Console.WriteLine($"Safety hazards: {string.Join(", ", IncidentTypeConstant.Hazards(IncidentTypeConstant.Safety).Select(h => h.Value))}");
// M5 resolves to a sub-category constant, and that constant, not the raw code, is what
// GetDescription is given on the next line.
var subCategory = RootCauseConstant.GetSubCategoryFromRootCauseCode("M5");
Console.WriteLine($"Root cause M5: {RootCauseConstant.GetCategoryFromRootCauseCode("M5")} / {RootCauseConstant.GetDescription(subCategory)}");
