/*
 * Builds the Blend permission tree with the real providers over the stub contexts, then checks its
 * shape, its state checkers, the module's declared dependencies and the constant lists. The Define
 * helper runs SettingUiPermissionDefinitionProvider first when asked, so that SettingUi.Ics exists
 * before Blend's provider runs; both outcomes are tested. PostDefine is called separately after
 * Define, as the example host does. The checker test puts a FeatureChecker behind a service
 * provider and flips the module feature through a tenant value to see the checker follow it.
 */
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;
using Xunit;
using Zalvotia.Ics.Blend.Features;
using Zalvotia.Ics.Blend.Permissions;
using Zalvotia.Ics.SettingUi;
using Zalvotia.Ics.SettingUi.Permissions;

namespace Zalvotia.Ics.Blend.Tests;

public class BlendPermissionTests
{
    /// <summary>
    /// Order matters: SettingUi's provider must run first so SettingUi.Ics is in the context when
    /// Blend's provider adds children under it; with false, that parent is absent.
    /// </summary>
    private static PermissionDefinitionContext Define(bool withSettingUi)
    {
        var context = new PermissionDefinitionContext();
        if (withSettingUi)
        {
            new SettingUiPermissionDefinitionProvider().Define(context);
        }

        new BlendPermissionDefinitionProvider().Define(context);
        return context;
    }

    /// <summary>
    /// The permission must be defined: GetPermissionOrNull returns null for an unknown name, and
    /// reading Children then throws.
    /// </summary>
    private static string[] ChildNames(PermissionDefinitionContext context, string name)
    {
        return context.GetPermissionOrNull(name).Children.Select(child => child.Name).ToArray();
    }

    [Fact]
    public void Module_declares_its_dependencies_for_the_host()
    {
        // Reads the DependsOn attributes as the example host's Load does, flattening every
        // attribute's types in declaration order.
        var dependencies = typeof(BlendApplicationContractsModule).GetCustomAttributes<DependsOnAttribute>()
            .SelectMany(dependsOn => dependsOn.DependedTypes);

        // Assert.Equal on sequences also compares order, so the four types must appear in exactly
        // this order.
        Assert.Equal(new[]
        {
            typeof(BlendDomainSharedModule), typeof(AbpDddApplicationContractsModule),
            typeof(AbpAuthorizationModule), typeof(SettingUiApplicationContractsModule)
        }, dependencies);
    }

    [Fact]
    public void Define_with_SettingUi_Ics_builds_the_Blend_tree_and_the_settings_permissions()
    {
        var context = Define(withSettingUi: true);

        // 16 counts the Blend group's permissions with all their children; the settings
        // permissions are not counted, since they sit under SettingUi.Ics in the SettingUi group.
        Assert.Equal(16, context.GetGroup(BlendPermissions.GroupName).GetPermissionsWithChildren().Count);
        // Children are compared in order, so the provider must add AlertQuery, Close and ViewAlert
        // in that order; the same holds for the Create, Update and Delete lists below.
        Assert.Equal(new[] { BlendPermissions.BlendRecord.AlertQuery, BlendPermissions.BlendRecord.Close, BlendPermissions.BlendRecord.ViewAlert },
            ChildNames(context, BlendPermissions.BlendRecord.Default));
        Assert.Equal(new[] { BlendPermissions.BlendClient.Create, BlendPermissions.BlendClient.Update, BlendPermissions.BlendClient.Delete },
            ChildNames(context, BlendPermissions.BlendClient.Default));
        Assert.Equal(new[] { BlendPermissions.BlendMonthPlan.Create, BlendPermissions.BlendMonthPlan.Update, BlendPermissions.BlendMonthPlan.Delete },
            ChildNames(context, BlendPermissions.BlendMonthPlan.Default));
        Assert.Equal(new[] { BlendPermissions.BlendClientGroup.Create, BlendPermissions.BlendClientGroup.Update, BlendPermissions.BlendClientGroup.Delete },
            ChildNames(context, BlendPermissions.BlendClientGroup.Default));
        // SettingUi.Ics is the literal the stub provider defines; Blend's settings permission
        // hangs under it, with ShowBlendRecordCement one level further down.
        Assert.Equal(new[] { BlendPermissions.SettingUi.Default }, ChildNames(context, "SettingUi.Ics"));
        Assert.Equal(new[] { BlendPermissions.SettingUi.ShowBlendRecordCement }, ChildNames(context, BlendPermissions.SettingUi.Default));
        foreach (var name in new[] { BlendPermissions.SettingUi.Default, BlendPermissions.SettingUi.ShowBlendRecordCement })
        {
            // Each of these two carries exactly one BlendEnableSimpleStateChecker after Define
            // alone, before any PostDefine.
            Assert.IsType<BlendEnableSimpleStateChecker>(Assert.Single(context.GetPermissionOrNull(name).StateCheckers));
        }
    }

    [Fact]
    public void Define_without_SettingUi_Ics_adds_no_settings_permissions_and_goes_on()
    {
        var context = Define(withSettingUi: false);

        // Without the parent, neither settings permission exists anywhere, and Define still
        // finishes.
        Assert.Null(context.GetPermissionOrNull(BlendPermissions.SettingUi.Default));
        Assert.Null(context.GetPermissionOrNull(BlendPermissions.SettingUi.ShowBlendRecordCement));
        Assert.Equal(16, context.GetGroup(BlendPermissions.GroupName).GetPermissionsWithChildren().Count);
    }

    [Fact]
    public void PostDefine_puts_the_feature_checker_on_every_permission_of_the_group()
    {
        var context = Define(withSettingUi: true);
        // Runs on the context that Define filled, matching the host, which runs every provider's
        // Define before any PostDefine.
        new BlendPermissionDefinitionProvider().PostDefine(context);

        var permissions = context.GetGroup(BlendPermissions.GroupName).GetPermissionsWithChildren();
        Assert.Equal(16, permissions.Count);
        Assert.All(permissions, permission =>
            Assert.IsType<BlendEnableSimpleStateChecker>(Assert.Single(permission.StateCheckers)));
        // The settings permission lies outside the Blend group, and after PostDefine it still has
        // just one checker.
        Assert.Single(context.GetPermissionOrNull(BlendPermissions.SettingUi.Default).StateCheckers);
    }

    [Fact]
    public async Task Checker_answers_what_the_feature_checker_says_of_the_module_feature()
    {
        var features = new FeatureDefinitionContext();
        new BlendFeatureDefinitionProvider().Define(features);
        var featureChecker = new FeatureChecker(features);
        // The checker receives only the context, so the feature checker reaches it through this
        // provider as IFeatureChecker; the concrete reference is kept so the test can call
        // SetTenantValue.
        var services = new ServiceCollection().AddSingleton<IFeatureChecker>(featureChecker).BuildServiceProvider();
        var context = new SimpleStateCheckerContext<PermissionDefinition>(services,
            Define(withSettingUi: false).GetPermissionOrNull(BlendPermissions.BlendRecord.Default));
        var checker = new BlendEnableSimpleStateChecker();

        // No tenant value is set yet, so FeatureChecker falls back to the default "False" and the
        // checker answers false.
        Assert.False(await checker.IsEnabledAsync(context));
        // A tenant value overrides the default; "True" parses to true, and the checker follows.
        featureChecker.SetTenantValue(BlendFeatures.EnableModule, "True");
        Assert.True(await checker.IsEnabledAsync(context));
    }

    [Fact]
    public void GetAll_lists_every_permission_and_feature_name_nested_classes_included()
    {
        var permissionNames = BlendPermissions.GetAll();

        // GetAll also takes constants from nested classes, so the group name and the settings
        // names are included; Distinct counts any repeated value once.
        Assert.Equal(19, permissionNames.Distinct().Count());
        Assert.Contains(BlendPermissions.GroupName, permissionNames);
        Assert.Contains(BlendPermissions.SettingUi.ShowBlendRecordCement, permissionNames);
        // OrderBy makes the comparison ignore GetAll's own order; because the expected pair must
        // match the sorted result, GroupName has to sort before EnableModule.
        Assert.Equal(new[] { BlendFeatures.GroupName, BlendFeatures.EnableModule }, BlendFeatures.GetAll().OrderBy(name => name));
    }
}
