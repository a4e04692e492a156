// Stand-in for the SettingUi module's permissions: it defines SettingUi.Ics, under which Blend adds its settings permissions.
using Volo.Abp.Authorization.Permissions;

namespace Zalvotia.Ics.SettingUi.Permissions;

public class SettingUiPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        context.AddGroup("SettingUi").AddPermission("SettingUi.Ics");
    }
}
