/* Stand-in for the UI packages module of the larger back end. */
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;

public class ZalvotiaAbpAspNetCoreMvcUiPackagesModule : AbpModule
{
}
