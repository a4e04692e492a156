// Stand-in for the SettingUi module of the ICS product, which can't be had here: the module class that Blend depends on.
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SettingUi;

public class SettingUiApplicationContractsModule : AbpModule
{
}
