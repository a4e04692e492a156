// Stand-in for the ABP framework's localizable strings (Volo.Abp.Localization), written from this repo's callers:
// a display name keeps its resource type and its key.
using System;

namespace Volo.Abp.Localization;

/// <summary>
/// No Localize method, unlike ABP.
/// </summary>
public class LocalizableString
{
    public Type ResourceType { get; }
    public string Name { get; }

    private LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }
}
