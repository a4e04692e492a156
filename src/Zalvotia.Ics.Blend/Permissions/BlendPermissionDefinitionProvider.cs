/*
 * Builds the Blend permission tree and ties it to the EnableModule feature. Define adds two
 * children under SettingUi.Ics when that permission exists, then creates the Blend group with
 * record, client, month plan and client group permissions, each with its children. PostDefine runs
 * after Define and attaches the feature state checker to every permission in the Blend group, so
 * those permissions are disabled while the feature is off.
 */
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
            // The checker holds no state, so one instance serves all permissions.
            var blendEnableSimpleStateChecker = new BlendEnableSimpleStateChecker();
            var blendGroup = context.GetGroup(BlendPermissions.GroupName);
            // GetPermissionsWithChildren flattens the tree, so nested children such as
            // BlendClient.Create get the checker too, not only the four top-level permissions.
            var blendPermissions = blendGroup.GetPermissionsWithChildren();

            foreach (var blendPermission in blendPermissions)
            {
                blendPermission.StateCheckers.Add(blendEnableSimpleStateChecker);
            }
        }

        public override void Define(IPermissionDefinitionContext context)
        {
            // SettingUi.Ics comes from outside this provider. When it is absent, the SettingUi
            // Blend permissions are not defined at all.
            var settingUiIcs = context.GetPermissionOrNull("SettingUi.Ics");
            if (settingUiIcs != null)
            {
                var blendEnableSimpleStateChecker = new BlendEnableSimpleStateChecker();
                var settingUiIcsBlend = settingUiIcs.AddChild(BlendPermissions.SettingUi.Default,
                    L("Blend"), multiTenancySide: MultiTenancySides.Both, isEnabledByDefault: true);
                
                // These SettingUi children live outside the Blend group, so PostDefine never
                // reaches them, which is why they get the checker here instead.
                settingUiIcsBlend.StateCheckers.Add(blendEnableSimpleStateChecker);
                var settingShowBlendRecordCement = settingUiIcsBlend.AddChild(BlendPermissions.SettingUi.ShowBlendRecordCement,
                    L("Permission:SettingShowBlendRecordCement"), multiTenancySide: MultiTenancySides.Both);
                settingShowBlendRecordCement.StateCheckers.Add(blendEnableSimpleStateChecker);
            }

            var blendGroup = context.AddGroup(BlendPermissions.GroupName, L("Permission:Blend"));
            var blendRecordPermission = blendGroup.AddPermission(BlendPermissions.BlendRecord.Default, L("Permission:BlendRecord"));
            // AlertQuery and ViewAlert are built from the group prefix, so they read
            // Blend.AlertQuery and Blend.ViewAlert even though they are defined under BlendRecord.
            blendRecordPermission.AddChild(BlendPermissions.BlendRecord.AlertQuery, L("Permission:BlendAlertRecord"));
            blendRecordPermission.AddChild(BlendPermissions.BlendRecord.Close, L("Permission:Close"));
            blendRecordPermission.AddChild(BlendPermissions.BlendRecord.ViewAlert, L("Permission:ViewAlert"));
            var blendClientPermission = blendGroup.AddPermission(BlendPermissions.BlendClient.Default, L("Permission:BlendClient"));
            blendClientPermission.AddChild(BlendPermissions.BlendClient.Create, L("Permission:Create"));
            blendClientPermission.AddChild(BlendPermissions.BlendClient.Update, L("Permission:Update"));
            blendClientPermission.AddChild(BlendPermissions.BlendClient.Delete, L("Permission:Delete"));
            var monthPlanPermission = blendGroup.AddPermission(BlendPermissions.BlendMonthPlan.Default, L("Permission:BlendMonthPlan"));
            monthPlanPermission.AddChild(BlendPermissions.BlendMonthPlan.Create, L("Permission:Create"));
            monthPlanPermission.AddChild(BlendPermissions.BlendMonthPlan.Update, L("Permission:Update"));
            monthPlanPermission.AddChild(BlendPermissions.BlendMonthPlan.Delete, L("Permission:Delete"));
            var clientGroupPermission = blendGroup.AddPermission(BlendPermissions.BlendClientGroup.Default, L("Permission:BlendClientGroup"));
            clientGroupPermission.AddChild(BlendPermissions.BlendClientGroup.Create, L("Permission:Create"));
            clientGroupPermission.AddChild(BlendPermissions.BlendClientGroup.Update, L("Permission:Update"));
            clientGroupPermission.AddChild(BlendPermissions.BlendClientGroup.Delete, L("Permission:Delete"));
        }

        /// <summary>
        /// Wraps a key as a string localized through BlendResource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<BlendResource>(name);
        }
    }
}
