/*
 * Keeps one configuration entity per strategy in the repository and looks it up, saves it or
 * deletes it by strategy id. The trading date service is used only when a configuration's due time
 * is moved forward after a run.
 */
using MileNia.Logic.DataAccess.Entities;
using MileNia.Logic.Engine.DataIO.Entities;
using MileNia.Logic.Engine.Domain;
using MileNia.Logic.Engine.Services;
using MileNia.Logic.Engine.Trading;

namespace MileNia.Logic.Services.Trading;

/// <summary>
/// Schedules strategies for the auto-trade runs: a strategy scheduled is due at once, and once it
/// has run it is due again on the next trading day at the same time of day.
/// </summary>
internal sealed class TradingStrategyConfigurationService : ITradingStrategyConfigurationService
{
    private readonly ITradingStrategyConfigurationEntityRepository repository;
    private readonly ITradingDateService tradingDateService;

    internal TradingStrategyConfigurationService(ITradingStrategyConfigurationEntityRepository repository, ITradingDateService tradingDateService)
    {
        this.repository = repository;
        this.tradingDateService = tradingDateService;
    }

    public event EventHandler<StrategyTradeModeStateChangedEventArgs> OnStrategyExecutionStateChanged { add { } remove { } }

    /// <summary>
    /// Only the account's id is stored, not the account entity, and the due time is the current UTC
    /// time, so the strategy counts as due as soon as the entity is saved.
    /// </summary>
    public Task ScheduleStrategyAsync(IStrategy strategy, TradingStrategyTradingMode tradingMode, TradingAccountEntity tradingAccount)
        => repository.SaveAsync(new TradingStrategyConfigurationEntity
        {
            StrategyId = strategy.StrategyId,
            TradingMode = tradingMode,
            AccountId = tradingAccount.AccountId,
            NextExecutionUtc = DateTime.UtcNow,
        });

    public Task UnscheduleStrategyAsync(IStrategy strategy, TradingStrategyTradingMode tradingMode) => repository.DeleteAsync(strategy.StrategyId);

    public Task RescheduleForNextExecutionAsync(IStrategy strategy)
    {
        // AsT0 takes the first case of the lookup's result union and throws when the lookup
        // returned its other case, so a strategy must have been scheduled before it can be
        // rescheduled.
        var configuration = repository.SingleOrDefault(strategy.StrategyId).AsT0;
        // Only the stored time of day carries over: with NextExecutionUtc at 14:30, the result is
        // the returned date plus 14:30, so a date at midnight gives 14:30 on that trading day. The
        // date is taken from the current UTC time rather than the old due date, so a strategy that
        // ran days late moves just one trading day past today.
        configuration.NextExecutionUtc = tradingDateService.GetNextTradingDate(DateTime.UtcNow) + configuration.NextExecutionUtc.TimeOfDay;
        // The change to NextExecutionUtc is made on the loaded entity and lasts only once it is
        // saved here.
        return repository.SaveAsync(configuration);
    }

    /// <summary>
    /// ToList makes a new list at call time, so entities added to or removed from the repository
    /// later do not show in it.
    /// </summary>
    public IReadOnlyList<TradingStrategyConfigurationEntity> GetTradingStrategyConfigurations() => repository.All().ToList();

    public Task SaveAsync(TradingStrategyConfigurationEntity entity) => repository.SaveAsync(entity);

    public bool IsActivelyTrading() => throw new NotSupportedException();

    public StrategyTradeModeState GetState(IStrategy strategy, TradingStrategyTradingMode tradeMode) => throw new NotSupportedException();

    public StrategyTradeModeInheritanceViewer GetTradeModeViewer(IStrategy strategy) => throw new NotSupportedException();

    public Task DelayExecutionAsync(IStrategy strategy, TimeSpan delay) => throw new NotSupportedException();

    public IReadOnlyList<TradingStrategyConfigurationEntity> GetTradingStrategyConfigurations(TradingAccountEntity tradingAccount) => throw new NotSupportedException();

    public int GetSuspendedTradingStrategyCount() => throw new NotSupportedException();
}
