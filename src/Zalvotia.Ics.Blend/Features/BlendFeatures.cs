/*
 * Names the Blend feature group and its enable feature. GetAll returns both names, gathered by
 * reflection over public constants, including those in nested classes.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Blend.Features;

public class BlendFeatures
{
    public const string GroupName = "Ics.Blend";
    public const string EnableModule = "Ics.Blend.EnableModule";

    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(BlendFeatures));
    }
}
