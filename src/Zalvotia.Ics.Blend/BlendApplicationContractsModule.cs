/*
 * Declares the ABP module for the Blend application contracts, listing the modules it depends on
 * so ABP initializes them before this one.
 */
using Zalvotia.Ics.SettingUi;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Blend
{
    [DependsOn(
        typeof(BlendDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    [DependsOn(typeof(SettingUiApplicationContractsModule))]
    public class BlendApplicationContractsModule : AbpModule
    {

    }
}
