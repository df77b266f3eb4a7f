/*
 * Registers the shared Face web module with ABP's module system, which loads the listed
 * dependencies first, and wires its assembly into MVC, localization, the virtual file system and
 * AutoMapper. PreConfigureServices runs before ConfigureServices, so the MVC and localization
 * pre-configuration is in place before services are set up.
 */
using System.Reflection;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.OrganizationUnit.Web;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;
using Zalvotia.Ics.Face.Localization;
using Zalvotia.Ics.Face.SignalR;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Face.Web;

/// <summary>
/// The four DependsOn attributes together form this module's dependency list.
/// </summary>
[DependsOn(
    typeof(FaceHttpApiModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
)]
[DependsOn(
   typeof(OrganizationUnitWebSharedModule)
)]
[DependsOn(
typeof(FaceSignalRModule)
)]
[DependsOn(
  typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule)
  )]
public class FaceWebSharedModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            // Data-annotation messages in this assembly are localized with FaceResource.
            options.AddAssemblyResource(typeof(FaceResource), typeof(FaceWebSharedModule).Assembly);
        });


        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Adds the assembly only if absent, so its pages and controllers are discovered
            // without duplicate parts.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(FaceWebSharedModule).Assembly);
        });


    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Makes the assembly's embedded files readable through the virtual file system.
            options.FileSets.AddEmbedded<FaceWebSharedModule>();
        });

        context.Services.AddAutoMapperObjectMapper<FaceWebSharedModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set to true, AutoMapper checks the profile mappings for configuration
            // errors.
            options.AddMaps<FaceWebSharedModule>(validate: true);
        });

        Configure<RazorPagesOptions>(options =>
        {
        });
    }
}
