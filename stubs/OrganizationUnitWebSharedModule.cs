/* Stand-in for the organization-unit web module of the larger back end. */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.OrganizationUnit.Web;

public class OrganizationUnitWebSharedModule : AbpModule
{
}
