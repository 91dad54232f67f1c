// Stand-in for the start-up extension of ABP's ASP.NET Core package (not served here): initializes
// the modules that AddApplicationAsync loaded, with the web application's services.
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;

namespace Microsoft.AspNetCore.Builder;

public static class AbpApplicationBuilderExtensions
{
    public static Task InitializeApplicationAsync(this IApplicationBuilder app)
    {
        return app.ApplicationServices.GetRequiredService<IAbpApplicationWithExternalServiceProvider>()
            .InitializeAsync(app.ApplicationServices);
    }
}
