/*
 * Empty module class that BlendApplicationContractsModule names as a dependency.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Blend
{
    public class BlendDomainSharedModule : AbpModule
    {

    }
}
