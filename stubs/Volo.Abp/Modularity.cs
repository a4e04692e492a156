// Stand-in for the ABP framework's modules (Volo.Abp.Modularity and the two ABP modules that Blend depends on),
// written from this repo's callers: a module is a class, and DependsOn holds the modules it needs for the host to read.
using System;

namespace Volo.Abp.Modularity
{
    /// <summary>
    /// Empty, unlike ABP's AbpModule with its lifecycle methods.
    /// </summary>
    public abstract class AbpModule
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DependsOnAttribute : Attribute
    {
        public Type[] DependedTypes { get; }

        public DependsOnAttribute(params Type[] dependedTypes)
        {
            DependedTypes = dependedTypes;
        }
    }
}

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : Modularity.AbpModule
    {
    }
}

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : Modularity.AbpModule
    {
    }
}
