using Zalvotia.Ics.Blend.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Blend.Permissions
{
    public class BlendPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void PostDefine(IPermissionDefinitionContext context)
        {
            var blendEnableSimpleStateChecker = new BlendEnableSimpleStateChecker();
            var blendGroup = context.GetGroup(BlendPermissions.GroupName);
            var blendPermissions = blendGroup.GetPermissionsWithChildren();

            foreach (var blendPermission in blendPermissions)
            {
                blendPermission.StateCheckers.Add(blendEnableSimpleStateChecker);
            }
        }

        public override void Define(IPermissionDefinitionContext context)
        {
            var settingUiIcs = context.GetPermissionOrNull("SettingUi.Ics");
            if (settingUiIcs != null)
            {
                var blendEnableSimpleStateChecker = new BlendEnableSimpleStateChecker();
                var settingUiIcsBlend = settingUiIcs.AddChild(BlendPermissions.SettingUi.Default,
                    L("Blend"), multiTenancySide: MultiTenancySides.Both, isEnabledByDefault: true);
                
                settingUiIcsBlend.StateCheckers.Add(blendEnableSimpleStateChecker);
                var settingShowBlendRecordCement = settingUiIcsBlend.AddChild(BlendPermissions.SettingUi.ShowBlendRecordCement,
                    L("Permission:SettingShowBlendRecordCement"), multiTenancySide: MultiTenancySides.Both);
                settingShowBlendRecordCement.StateCheckers.Add(blendEnableSimpleStateChecker);
            }

            var blendGroup = context.AddGroup(BlendPermissions.GroupName, L("Permission:Blend"));
            var blendRecordGroup = blendGroup.AddPermission(BlendPermissions.BlendRecord.Default, L("Permission:BlendRecord"));
            blendRecordGroup.AddChild(BlendPermissions.BlendRecord.AlertQuery, L("Permission:BlendAlertRecord"));
            blendRecordGroup.AddChild(BlendPermissions.BlendRecord.Close, L("Permission:Close"));
            blendRecordGroup.AddChild(BlendPermissions.BlendRecord.ViewAlert, L("Permission:ViewAlert"));
            var blendClientGroup = blendGroup.AddPermission(BlendPermissions.BlendClient.Default, L("Permission:BlendClient"));
            blendClientGroup.AddChild(BlendPermissions.BlendClient.Create, L("Permission:Create"));
            blendClientGroup.AddChild(BlendPermissions.BlendClient.Update, L("Permission:Update"));
            blendClientGroup.AddChild(BlendPermissions.BlendClient.Delete, L("Permission:Delete"));
            var monthPlanGroup = blendGroup.AddPermission(BlendPermissions.BlendMonthPlan.Default, L("Permission:BlendMonthPlan"));
            monthPlanGroup.AddChild(BlendPermissions.BlendMonthPlan.Create, L("Permission:Create"));
            monthPlanGroup.AddChild(BlendPermissions.BlendMonthPlan.Update, L("Permission:Update"));
            monthPlanGroup.AddChild(BlendPermissions.BlendMonthPlan.Delete, L("Permission:Delete"));
            var clientGroupGroup = blendGroup.AddPermission(BlendPermissions.BlendClientGroup.Default, L("Permission:BlendClientGroup"));
            clientGroupGroup.AddChild(BlendPermissions.BlendClientGroup.Create, L("Permission:Create"));
            clientGroupGroup.AddChild(BlendPermissions.BlendClientGroup.Update, L("Permission:Update"));
            clientGroupGroup.AddChild(BlendPermissions.BlendClientGroup.Delete, L("Permission:Delete"));
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<BlendResource>(name);
        }
    }
}
