// Stand-in for the ABP framework's ReflectionHelper (Volo.Abp.Reflection), written from this repo's callers.
using System;
using System.Linq;
using System.Reflection;

namespace Volo.Abp.Reflection;

public static class ReflectionHelper
{
    /// <summary>
    /// The values of the public string constants of a type and of its public nested types, at any depth.
    /// </summary>
    public static string[] GetPublicConstantsRecursively(Type type)
    {
        var constants = type.GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(field => field.IsLiteral && field.FieldType == typeof(string))
            .Select(field => (string)field.GetRawConstantValue());
        var nested = type.GetNestedTypes(BindingFlags.Public).SelectMany(GetPublicConstantsRecursively);
        return constants.Concat(nested).ToArray();
    }
}
