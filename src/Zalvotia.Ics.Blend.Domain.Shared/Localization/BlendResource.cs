/*
 * Empty class; as a type argument to LocalizableString.Create, it becomes ResourceType.
 */
namespace Zalvotia.Ics.Blend.Localization;

public class BlendResource
{
}
