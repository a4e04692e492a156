// The host's part, in short: load BlendApplicationContractsModule with the modules it depends on, run the feature and
// permission definition providers of those modules, and evaluate each permission's state checkers. No feature value is set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;
using Zalvotia.Ics.Blend;

// Each module comes after the modules it depends on; providers follow this order.
var modules = new List<Type>();
Load(typeof(BlendApplicationContractsModule));
Console.WriteLine("Modules:");
modules.ForEach(module => Console.WriteLine($"  {module.Name}"));

var features = new FeatureDefinitionContext();
Providers<FeatureDefinitionProvider>().ForEach(provider => provider.Define(features));
Console.WriteLine("Features:");
foreach (var feature in features.Groups.Values.SelectMany(group => group.Features))
{
    Console.WriteLine($"  {feature.Name} ({feature.DisplayName.Name}): default {feature.DefaultValue}");
}

var permissions = new PermissionDefinitionContext();
var permissionProviders = Providers<PermissionDefinitionProvider>();
permissionProviders.ForEach(provider => provider.Define(permissions));
// PostDefine runs after every provider's Define, so it sees permissions that any provider added.
permissionProviders.ForEach(provider => provider.PostDefine(permissions));

// No tenant value is set, so feature checks answer each feature's default.
var services = new ServiceCollection()
    .AddSingleton<IFeatureChecker>(new FeatureChecker(features))
    .BuildServiceProvider();
Console.WriteLine("Permissions:");
foreach (var permission in permissions.Groups.Values.SelectMany(group => group.GetPermissionsWithChildren()))
{
    // No checkers means enabled; with several, all must answer true.
    var isEnabled = true;
    foreach (var checker in permission.StateCheckers)
    {
        isEnabled &= await checker.IsEnabledAsync(new SimpleStateCheckerContext<PermissionDefinition>(services, permission));
    }

    Console.WriteLine($"  {permission.Name} ({permission.DisplayName?.Name}): {(isEnabled ? "enabled" : "disabled")}");
}

// Dependencies first, each module once.
void Load(Type module)
{
    foreach (var dependency in module.GetCustomAttributes<DependsOnAttribute>().SelectMany(dependsOn => dependsOn.DependedTypes))
    {
        Load(dependency);
    }

    // Checked after the recursion, so a module reached twice is kept once.
    if (!modules.Contains(module))
    {
        modules.Add(module);
    }
}

// The providers that the loaded modules' assemblies hold, in the order the modules were loaded.
List<T> Providers<T>()
{
    // Distinct because modules can share an assembly. Each provider needs a public parameterless
    // constructor.
    return modules.Select(module => module.Assembly).Distinct()
        .SelectMany(assembly => assembly.GetTypes())
        .Where(type => type.IsSubclassOf(typeof(T)) && !type.IsAbstract)
        .Select(type => (T)Activator.CreateInstance(type))
        .ToList();
}
