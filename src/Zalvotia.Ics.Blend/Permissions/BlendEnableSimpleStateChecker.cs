/*
 * Permission state checker that treats a permission as enabled only when the Blend EnableModule
 * feature is on. It resolves IFeatureChecker from the context's service provider on every check.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Blend.Features;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.Blend.Permissions;

public class BlendEnableSimpleStateChecker : ISimpleStateChecker<PermissionDefinition>
{
    public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
    {
        return await context.ServiceProvider
            .GetRequiredService<IFeatureChecker>()
            .IsEnabledAsync(BlendFeatures.EnableModule);
    }
}
