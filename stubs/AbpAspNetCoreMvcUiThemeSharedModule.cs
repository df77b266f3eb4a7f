/*
 * Stand-in for ABP's shared theme module (Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared, not served): adds
 * MVC as ABP's MVC layer does, running the actions that modules pre-configure for it.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var localization = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
        var mvcBuilder = context.Services.AddRazorPages().AddDataAnnotationsLocalization(options =>
        {
            // An assembly given to AddAssemblyResource uses that resource, others their own type.
            options.DataAnnotationLocalizerProvider = (type, factory) =>
                factory.Create(localization.AssemblyResources.GetValueOrDefault(type.Assembly, type));
        });
        context.Services.ExecutePreConfiguredActions(mvcBuilder);
    }
}
