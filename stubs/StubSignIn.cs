// Stand-in for the sign-in service: signs in the user named by the setting StubSignIn:UserName with
// the comma-separated permissions of StubSignIn:GrantedPermissions; an empty name signs in nobody.
using System;
using System.Linq;
using System.Security.Claims;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace StubSignIn;

public class StubSignInHandler(
    IOptionsMonitor<AuthenticationSchemeOptions> options,
    ILoggerFactory logger,
    UrlEncoder encoder,
    IConfiguration configuration)
    : AuthenticationHandler<AuthenticationSchemeOptions>(options, logger, encoder)
{
    public const string SchemeName = "StubSignIn";

    public const string PermissionClaimType = "Permission";

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        var userName = configuration["StubSignIn:UserName"];
        if (string.IsNullOrEmpty(userName))
        {
            return Task.FromResult(AuthenticateResult.NoResult());
        }

        var claims = (configuration["StubSignIn:GrantedPermissions"] ?? "")
            .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(permission => new Claim(PermissionClaimType, permission))
            .Append(new Claim(ClaimTypes.Name, userName));
        var principal = new ClaimsPrincipal(new ClaimsIdentity(claims, SchemeName));
        return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(principal, SchemeName)));
    }
}
