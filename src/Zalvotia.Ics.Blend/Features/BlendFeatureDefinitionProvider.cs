/*
 * Registers the Blend feature group with one on/off feature, EnableModule, which the permission
 * state checker reads.
 */
using Zalvotia.Ics.Blend.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.Blend.Features;

public class BlendFeatureDefinitionProvider : FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {
        var featureGroup = context.AddGroup(BlendFeatures.GroupName, L("Blend"));
        // The default value is the string form of false, so the module starts off.
        // ToggleStringValueType makes the value an on/off toggle, and isVisibleToClients lets
        // client code read it.
        featureGroup.AddFeature(BlendFeatures.EnableModule, false.ToString(), L("Feature:EnableModule"),
            L("Feature:EnableModuleDescription"),
            new ToggleStringValueType(),
            isVisibleToClients: true);
        
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<BlendResource>(name);
    }
}
