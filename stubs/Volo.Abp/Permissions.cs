// Stand-in for the ABP framework's permission definitions (Volo.Abp.Authorization.Permissions, Volo.Abp.MultiTenancy),
// written from this repo's callers: providers define groups of permissions with their children into a context that holds them.
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.Localization;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.MultiTenancy
{
    /// <summary>
    /// Only Both, valued 0, exists here; ABP's flags enum has Tenant, Host and Both, with Both
    /// equal to Tenant | Host.
    /// </summary>
    public enum MultiTenancySides
    {
        Both
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    using Volo.Abp.MultiTenancy;

    public abstract class PermissionDefinitionProvider
    {
        public abstract void Define(IPermissionDefinitionContext context);

        public virtual void PostDefine(IPermissionDefinitionContext context)
        {
        }
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null);

        PermissionGroupDefinition GetGroup(string name);

        /// <summary>
        /// The permission of that name in any group, children included; null where none is defined.
        /// </summary>
        PermissionDefinition GetPermissionOrNull(string name);
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            Groups.Add(name, group);
            return group;
        }

        public PermissionGroupDefinition GetGroup(string name)
        {
            return Groups[name];
        }

        public PermissionDefinition GetPermissionOrNull(string name)
        {
            return Groups.Values
                .SelectMany(group => group.GetPermissionsWithChildren())
                .FirstOrDefault(permission => permission.Name == name);
        }
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; }
        public LocalizableString DisplayName { get; }

        private readonly List<PermissionDefinition> _permissions = new();

        public PermissionGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        /// <summary>
        /// Side and enabled flag are fixed to Both and true here; ABP's AddPermission takes them as
        /// optional arguments.
        /// </summary>
        public PermissionDefinition AddPermission(string name, LocalizableString displayName = null)
        {
            var permission = new PermissionDefinition(name, displayName, MultiTenancySides.Both, true);
            _permissions.Add(permission);
            return permission;
        }

        public List<PermissionDefinition> GetPermissionsWithChildren()
        {
            var permissions = new List<PermissionDefinition>();
            foreach (var permission in _permissions)
            {
                permission.AddWithChildrenTo(permissions);
            }

            return permissions;
        }
    }

    public class PermissionDefinition
    {
        public string Name { get; }
        public LocalizableString DisplayName { get; }
        public MultiTenancySides MultiTenancySide { get; }
        public bool IsEnabledByDefault { get; }
        public List<PermissionDefinition> Children { get; } = new();
        public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

        public PermissionDefinition(string name, LocalizableString displayName, MultiTenancySides multiTenancySide,
            bool isEnabledByDefault)
        {
            Name = name;
            DisplayName = displayName;
            MultiTenancySide = multiTenancySide;
            IsEnabledByDefault = isEnabledByDefault;
        }

        /// <summary>
        /// The child gets no link back to this permission here, unlike ABP, where AddChild sets the
        /// child's Parent.
        /// </summary>
        public PermissionDefinition AddChild(string name, LocalizableString displayName,
            MultiTenancySides multiTenancySide = MultiTenancySides.Both, bool isEnabledByDefault = true)
        {
            var child = new PermissionDefinition(name, displayName, multiTenancySide, isEnabledByDefault);
            Children.Add(child);
            return child;
        }

        internal void AddWithChildrenTo(List<PermissionDefinition> permissions)
        {
            permissions.Add(this);
            foreach (var child in Children)
            {
                child.AddWithChildrenTo(permissions);
            }
        }
    }
}
