/*
 * Names of the cookies that hold the access and refresh tokens.
 */
namespace Comet.Common.Constants;

public class AuthConstant
{
    public const string AccessTokenCookieName = "COMETAUTHAT";
    public const string RefreshTokenCookieName = "COMETAUTHRT";
}
