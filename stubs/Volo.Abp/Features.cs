// Stand-in for the ABP framework's features (Volo.Abp.Features, Volo.Abp.Validation.StringValues),
// written from this repo's callers: providers define groups of features into a context that holds them,
// and the checker answers a tenant's value where one is set, else the feature's defined default.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Localization;

namespace Volo.Abp.Validation.StringValues
{
    public class ToggleStringValueType
    {
    }
}

namespace Volo.Abp.Features
{
    using Volo.Abp.Validation.StringValues;

    public abstract class FeatureDefinitionProvider
    {
        public abstract void Define(IFeatureDefinitionContext context);
    }

    public interface IFeatureDefinitionContext
    {
        FeatureGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class FeatureDefinitionContext : IFeatureDefinitionContext
    {
        public Dictionary<string, FeatureGroupDefinition> Groups { get; } = new();

        public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new FeatureGroupDefinition(name, displayName);
            Groups.Add(name, group);
            return group;
        }
    }

    public class FeatureGroupDefinition
    {
        public string Name { get; }
        public LocalizableString DisplayName { get; }
        public List<FeatureDefinition> Features { get; } = new();

        public FeatureGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public FeatureDefinition AddFeature(string name, string defaultValue, LocalizableString displayName,
            LocalizableString description, ToggleStringValueType valueType, bool isVisibleToClients)
        {
            var feature = new FeatureDefinition(name, defaultValue, displayName, description, valueType, isVisibleToClients);
            Features.Add(feature);
            return feature;
        }
    }

    public record FeatureDefinition(string Name, string DefaultValue, LocalizableString DisplayName,
        LocalizableString Description, ToggleStringValueType ValueType, bool IsVisibleToClients);

    public interface IFeatureChecker
    {
        Task<bool> IsEnabledAsync(string name);
    }

    public class FeatureChecker : IFeatureChecker
    {
        private readonly FeatureDefinitionContext _definitions;
        private readonly Dictionary<string, string> _tenantValues = new();

        public FeatureChecker(FeatureDefinitionContext definitions)
        {
            _definitions = definitions;
        }

        /// <summary>
        /// Unlike ABP, where feature values come from registered value providers for the current
        /// tenant, this stub keeps one hand-set dictionary shared by all callers.
        /// </summary>
        public void SetTenantValue(string name, string value)
        {
            _tenantValues[name] = value;
        }

        /// <summary>
        /// A null or empty value makes bool.Parse throw here, whereas ABP's checker answers false.
        /// </summary>
        public Task<bool> IsEnabledAsync(string name)
        {
            if (!_tenantValues.TryGetValue(name, out var value))
            {
                value = _definitions.Groups.Values.SelectMany(group => group.Features).Single(feature => feature.Name == name)
                    .DefaultValue;
            }

            return Task.FromResult(bool.Parse(value));
        }
    }
}
