/*
 * Lets an authorization attribute take several roles as separate arguments and joins them into the
 * comma-separated Roles string that AuthorizeAttribute reads.
 */
using Microsoft.AspNetCore.Authorization;

namespace Comet.Common.Attributes;

public class AuthorizeRolesAttribute : AuthorizeAttribute
{
    public AuthorizeRolesAttribute(params string[] roles)
    {
        Roles = string.Join(",", roles);
    }
}
