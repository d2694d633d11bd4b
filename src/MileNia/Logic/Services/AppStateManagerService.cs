/*
 * Keeps the current strategy, starting from the default definition, and raises the update event
 * after every assignment, even one that sets the same strategy again.
 */
using MileNia.Logic.Engine.Domain;

namespace MileNia.Logic.Services;

internal sealed class AppStateManagerService : IAppStateManagerService
{
    private IStrategy currentStrategy = StrategyDefinition.Default;

    public event EventHandler? OnAppStateUpdated;

    public IStrategy CurrentStrategy
    {
        get => currentStrategy;
        set
        {
            currentStrategy = value;
            OnAppStateUpdated?.Invoke(this, EventArgs.Empty);
        }
    }
}
