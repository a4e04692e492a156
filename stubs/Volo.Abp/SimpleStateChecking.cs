// Stand-in for the ABP framework's simple state checkers (Volo.Abp.SimpleStateChecking), written from this repo's callers:
// a checker answers for a state, given the host's service provider.
using System;
using System.Threading.Tasks;

namespace Volo.Abp.SimpleStateChecking;

public interface ISimpleStateChecker<TState>
{
    Task<bool> IsEnabledAsync(SimpleStateCheckerContext<TState> context);
}

public class SimpleStateCheckerContext<TState>
{
    public IServiceProvider ServiceProvider { get; }
    public TState State { get; }

    public SimpleStateCheckerContext(IServiceProvider serviceProvider, TState state)
    {
        ServiceProvider = serviceProvider;
        State = state;
    }
}
