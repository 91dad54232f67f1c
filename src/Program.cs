/*
 * Starts the web host. ABP loads ZalveRelWebModule and its services, and Razor Pages, the stub
 * sign-in scheme and authorization are registered. The pipeline then maps the pages and four JSON
 * list endpoints, and module initialization runs between Build and RunAsync.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using StubSignIn;
using Volo.Abp.Domain.Entities;
using Zalvotia.Ics.ZalveRel.Datas;
using Zalvotia.Ics.ZalveRel.Records;
using Zalvotia.Ics.ZalveRel.Web;

var builder = WebApplication.CreateBuilder(args);
await builder.Services.AddApplicationAsync<ZalveRelWebModule>();
// With "/" as the root, pages are found from the content root rather than a Pages folder.
builder.Services.AddRazorPages(options => options.RootDirectory = "/");
builder.Services.AddAuthentication(StubSignInHandler.SchemeName)
    .AddScheme<AuthenticationSchemeOptions, StubSignInHandler>(StubSignInHandler.SchemeName, null);
builder.Services.AddAuthorization();

var app = builder.Build();
// This sits ahead of routing so it wraps every page and endpoint: an EntityNotFoundException from
// a Get or Update with an unknown id becomes a 404 instead of a server error.
app.Use(async (context, next) =>
{
    try
    {
        await next();
    }
    catch (EntityNotFoundException)
    {
        context.Response.StatusCode = 404;
    }
});
app.UseStaticFiles();
app.UseRouting();
app.UseAuthentication();
app.UseAuthorization();
app.MapRazorPages();
app.MapGet("/api/app/phc-steaming-data",
    (IPHCSteamingDataAppService service, string tubeCode) => service.GetListAsync(tubeCode));
app.MapGet("/api/app/phc-stretch-data",
    (IPHCStretchDataAppService service, string tubeCode) => service.GetListAsync(tubeCode));
app.MapGet("/api/app/phc-stretch-client",
    (IPHCStretchClientAppService service, string name, string code) => service.GetListAsync(name, code));
// Only the order list needs a signed-in user; the other three list endpoints answer anyone.
app.MapGet("/api/app/phc-order",
    (IPHCOrderAppService service, string code) => service.GetListAsync(code)).RequireAuthorization();
// This runs each module's initialization, including the database creation in ZalveRelWebModule,
// before the first request is served.
await app.InitializeApplicationAsync();
await app.RunAsync();

public partial class Program;
