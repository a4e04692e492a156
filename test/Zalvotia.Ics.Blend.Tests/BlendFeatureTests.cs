/*
 * Runs BlendFeatureDefinitionProvider against a fresh feature context and checks that the Blend
 * group holds exactly one feature, the module toggle.
 */
using Volo.Abp.Features;
using Volo.Abp.Validation.StringValues;
using Xunit;
using Zalvotia.Ics.Blend.Features;

namespace Zalvotia.Ics.Blend.Tests;

public class BlendFeatureTests
{
    [Fact]
    public void Define_adds_the_module_toggle_off_by_default_and_visible_to_clients()
    {
        var context = new FeatureDefinitionContext();
        new BlendFeatureDefinitionProvider().Define(context);

        var feature = Assert.Single(context.Groups[BlendFeatures.GroupName].Features);
        Assert.Equal(BlendFeatures.EnableModule, feature.Name);
        // The default is the string "False", which FeatureChecker turns into false with
        // bool.Parse.
        Assert.Equal("False", feature.DefaultValue);
        Assert.IsType<ToggleStringValueType>(feature.ValueType);
        Assert.True(feature.IsVisibleToClients);
    }
}
